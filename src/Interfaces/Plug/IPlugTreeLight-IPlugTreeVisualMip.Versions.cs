/*
 * Exposes CPlugTreeLight and CPlugTreeVisualMip nodes through eight parallel interface views. Each
 * view gives the node's children, function tree, model solid and visual as interface values with a
 * matching suffix, and the six light views also give a generator. Every property body casts this
 * back to the concrete node class and reads or writes that node's own property, so the interfaces
 * hold no state and the node is the one store shared by all views. Reads turn node references into
 * interfaces by casting or by wrapping the child list. Writes go the other way and accept only
 * real node instances.
 */
namespace GBX.NET.Interfaces.Plug
{

    /// <summary>
    /// These default implementations work only when the implementing object is a CPlugTreeLight.
    /// Every member casts this to that class, so any other implementer gets an InvalidCastException
    /// on its first property access.
    /// </summary>
    public interface IPlugTreeLightVSK5
    {
        public IReadOnlyList<IPlugTreeVSK5> Children
        {
            // A null child list on the node reads back as null rather than as an empty view.
            // Otherwise each read builds a new ScopedNodeList over the node's
            // GetChildrenInterfaceReferences method, flagged original and tagged with the property
            // name, so two reads return distinct wrapper objects.
            get => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children is null
                ? null!
                : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeVSK5>(((GBX.NET.Engines.Plug.CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
            // Null clears the node's child list. Any other list is converted to CPlugTree nodes by
            // NodeInterfaceReferences.ToNodes with false as its second argument. The result is
            // wrapped in a new instance of the collection type that the node's Children property
            // declares, so the caller's list object itself is never stored.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children = value is null
                ? null!
                : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeVSK5>(value, false));
        }

        public GBX.NET.Interfaces.Function.IFuncTreeVSK5 FuncTree
        {
            // The explicit cast passes null through. A non-null CFuncTree that does not implement
            // IFuncTreeVSK5 raises InvalidCastException here on read, even though the setter
            // accepted it.
            get => (GBX.NET.Interfaces.Function.IFuncTreeVSK5)((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree;
            // Setter pattern shared by every node-typed property below. Null is stored as null,
            // and an instance of the concrete class (here CFuncTree) is stored as is. Anything
            // else throws ArgumentException naming value, for example a custom type that
            // implements IFuncTreeVSK5 but does not derive from CFuncTree. Because the throw
            // happens inside the right-hand expression, the node's current reference is left
            // unchanged.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree = value != null
                ? value is not GBX.NET.Engines.Function.CFuncTree ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugTreeGeneratorVSK5 Generator
        {
            // Generator exists only on the light views; the visual-mip views further down have no
            // such member.
            get => (IPlugTreeGeneratorVSK5)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator;
            // The check is against the CPlugTreeGenerator class, so a value that merely has the
            // IPlugTreeGeneratorVSK5 static type is rejected unless it is also that node class.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugTreeGenerator ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugSolidVSK5 ModelSolid
        {
            get => (IPlugSolidVSK5)((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid;
            // Same null-or-node rule as FuncTree, with CPlugSolid as the required class.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugSolid ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugVisualVSK5 Visual
        {
            get => (IPlugVisualVSK5)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual;
            // Same null-or-node rule, with CPlugVisual as the required class.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugVisual ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
    }


    /// <summary>
    /// Same mapping as the VSK5 view, but typed with TMF interfaces. All light views read and write
    /// the same node fields, so a value set through one view is visible through another, provided
    /// the read-side cast succeeds.
    /// </summary>
    public interface IPlugTreeLightTMF
    {
        public IReadOnlyList<IPlugTreeTMF> Children
        {
            // Only a null list on the node yields null. An empty but non-null list still produces
            // a wrapper.
            get => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children is null
                ? null!
                : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTMF>(((GBX.NET.Engines.Plug.CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
            // The conversion goes to CPlugTree at node level whatever the view suffix, so children
            // set through this view can be read through any other light view.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children = value is null
                ? null!
                : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTMF>(value, false));
        }

        public GBX.NET.Interfaces.Function.IFuncTreeTMF FuncTree
        {
            // A FuncTree set through another view reads back here only if that object also
            // implements IFuncTreeTMF; otherwise the cast throws.
            get => (GBX.NET.Interfaces.Function.IFuncTreeTMF)((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree = value != null
                ? value is not GBX.NET.Engines.Function.CFuncTree ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugTreeGeneratorTMF Generator
        {
            get => (IPlugTreeGeneratorTMF)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator;
            // A failed check throws before assignment, so the previous generator stays in place.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugTreeGenerator ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugSolidTMF ModelSolid
        {
            get => (IPlugSolidTMF)((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugSolid ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugVisualTMF Visual
        {
            get => (IPlugVisualTMF)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugVisual ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
    }


    /// <summary>
    /// MP3-typed view over CPlugTreeLight, built with the same casts and checks as the views above.
    /// </summary>
    public interface IPlugTreeLightMP3
    {
        public IReadOnlyList<IPlugTreeMP3> Children
        {
            // A new wrapper is built on every read, so code that reads Children in a loop
            // allocates each time and should keep one reference.
            get => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children is null
                ? null!
                : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeMP3>(((GBX.NET.Engines.Plug.CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
            // Setting an empty list stores an empty node collection, which differs from setting
            // null.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children = value is null
                ? null!
                : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeMP3>(value, false));
        }

        public GBX.NET.Interfaces.Function.IFuncTreeMP3 FuncTree
        {
            get => (GBX.NET.Interfaces.Function.IFuncTreeMP3)((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree = value != null
                ? value is not GBX.NET.Engines.Function.CFuncTree ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugTreeGeneratorMP3 Generator
        {
            get => (IPlugTreeGeneratorMP3)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator;
            // Null is allowed and stored as null; only a non-null value that is not a
            // CPlugTreeGenerator throws.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugTreeGenerator ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugSolidMP3 ModelSolid
        {
            get => (IPlugSolidMP3)((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugSolid ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugVisualMP3 Visual
        {
            get => (IPlugVisualMP3)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugVisual ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
    }


    /// <summary>
    /// TMT-typed view over CPlugTreeLight with the same five members and rules.
    /// </summary>
    public interface IPlugTreeLightTMT
    {
        public IReadOnlyList<IPlugTreeTMT> Children
        {
            // The null test reads the node's Children property directly, so it reflects whatever
            // was last assigned through any view or on the node itself.
            get => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children is null
                ? null!
                : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTMT>(((GBX.NET.Engines.Plug.CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children = value is null
                ? null!
                : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTMT>(value, false));
        }

        public GBX.NET.Interfaces.Function.IFuncTreeTMT FuncTree
        {
            get => (GBX.NET.Interfaces.Function.IFuncTreeTMT)((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree;
            // An ArgumentException here carries the parameter name value, not FuncTree, because
            // nameof refers to the setter's implicit parameter.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree = value != null
                ? value is not GBX.NET.Engines.Function.CFuncTree ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugTreeGeneratorTMT Generator
        {
            get => (IPlugTreeGeneratorTMT)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugTreeGenerator ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugSolidTMT ModelSolid
        {
            get => (IPlugSolidTMT)((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugSolid ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugVisualTMT Visual
        {
            get => (IPlugVisualTMT)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugVisual ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
    }


    /// <summary>
    /// MP4-typed view over CPlugTreeLight, identical in behaviour to the other light views apart
    /// from its interface types.
    /// </summary>
    public interface IPlugTreeLightMP4
    {
        public IReadOnlyList<IPlugTreeMP4> Children
        {
            get => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children is null
                ? null!
                : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeMP4>(((GBX.NET.Engines.Plug.CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children = value is null
                ? null!
                : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeMP4>(value, false));
        }

        public GBX.NET.Interfaces.Function.IFuncTreeMP4 FuncTree
        {
            // Reading returns the node's stored object itself cast to the interface, not a copy,
            // so changes through the result affect the node.
            get => (GBX.NET.Interfaces.Function.IFuncTreeMP4)((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree = value != null
                ? value is not GBX.NET.Engines.Function.CFuncTree ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugTreeGeneratorMP4 Generator
        {
            get => (IPlugTreeGeneratorMP4)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugTreeGenerator ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugSolidMP4 ModelSolid
        {
            get => (IPlugSolidMP4)((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid;
            // The stored reference is the same object the caller passed, so the caller and the
            // node share it after the assignment.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugSolid ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugVisualMP4 Visual
        {
            get => (IPlugVisualMP4)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugVisual ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
    }


    /// <summary>
    /// TM2020-typed view over CPlugTreeLight, following the same read-cast and write-check pattern.
    /// </summary>
    public interface IPlugTreeLightTM2020
    {
        public IReadOnlyList<IPlugTreeTM2020> Children
        {
            // The propertyName passed to the wrapper is Children in every view, since nameof
            // resolves to the property name rather than its type.
            get => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children is null
                ? null!
                : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTM2020>(((GBX.NET.Engines.Plug.CPlugTreeLight)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Children = value is null
                ? null!
                : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTM2020>(value, false));
        }

        public GBX.NET.Interfaces.Function.IFuncTreeTM2020 FuncTree
        {
            get => (GBX.NET.Interfaces.Function.IFuncTreeTM2020)((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).FuncTree = value != null
                ? value is not GBX.NET.Engines.Function.CFuncTree ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugTreeGeneratorTM2020 Generator
        {
            get => (IPlugTreeGeneratorTM2020)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator;
            // The ___node pattern variable only exists on the successful branch, where it is the
            // value already typed as CPlugTreeGenerator.
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Generator = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugTreeGenerator ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugSolidTM2020 ModelSolid
        {
            get => (IPlugSolidTM2020)((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).ModelSolid = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugSolid ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugVisualTM2020 Visual
        {
            get => (IPlugVisualTM2020)((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual;
            set => ((GBX.NET.Engines.Plug.CPlugTreeLight)this).Visual = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugVisual ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
    }


    /// <summary>
    /// Visual-mip counterpart that casts this to CPlugTreeVisualMip instead and has no Generator.
    /// Implementers of other classes get InvalidCastException on first access.
    /// </summary>
    public interface IPlugTreeVisualMipTM10
    {
        public IReadOnlyList<IPlugTreeTM10> Children
        {
            // Children still use CPlugTree as the node-level type, so the same conversion helpers
            // serve both the light and the visual-mip views.
            get => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).Children is null
                ? null!
                : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTM10>(((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
            set => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).Children = value is null
                ? null!
                : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTM10>(value, false));
        }

        public GBX.NET.Interfaces.Function.IFuncTreeTM10 FuncTree
        {
            get => (GBX.NET.Interfaces.Function.IFuncTreeTM10)((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).FuncTree;
            // The required class is CFuncTree, as in the light views, so one function tree object
            // can be assigned through either kind of view.
            set => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).FuncTree = value != null
                ? value is not GBX.NET.Engines.Function.CFuncTree ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugSolidTM10 ModelSolid
        {
            get => (IPlugSolidTM10)((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).ModelSolid;
            set => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).ModelSolid = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugSolid ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugVisualTM10 Visual
        {
            get => (IPlugVisualTM10)((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).Visual;
            set => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).Visual = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugVisual ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
    }


    /// <summary>
    /// TMPU-typed visual-mip view, with the same four members and rules as the TM10 view.
    /// </summary>
    public interface IPlugTreeVisualMipTMPU
    {
        public IReadOnlyList<IPlugTreeTMPU> Children
        {
            get => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).Children is null
                ? null!
                : new ScopedNodeList<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTMPU>(((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).GetChildrenInterfaceReferences, original: true, propertyName: nameof(Children));
            // A null value clears the node's Children; any other list is converted with the same
            // ToNodes call and false argument used throughout.
            set => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).Children = value is null
                ? null!
                : new(NodeInterfaceReferences.ToNodes<GBX.NET.Engines.Plug.CPlugTree, IPlugTreeTMPU>(value, false));
        }

        public GBX.NET.Interfaces.Function.IFuncTreeTMPU FuncTree
        {
            get => (GBX.NET.Interfaces.Function.IFuncTreeTMPU)((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).FuncTree;
            set => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).FuncTree = value != null
                ? value is not GBX.NET.Engines.Function.CFuncTree ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugSolidTMPU ModelSolid
        {
            get => (IPlugSolidTMPU)((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).ModelSolid;
            set => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).ModelSolid = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugSolid ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
        public IPlugVisualTMPU Visual
        {
            get => (IPlugVisualTMPU)((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).Visual;
            // This is the last property of the file and follows the shared rule: null clears the
            // reference, a CPlugVisual is stored, and any other type throws ArgumentException.
            set => ((GBX.NET.Engines.Plug.CPlugTreeVisualMip)this).Visual = value != null
                ? value is not GBX.NET.Engines.Plug.CPlugVisual ___node
                    ? throw new ArgumentException("A GBX.NET node is required.", nameof(value))
                    : ___node : null!;
        }
    }
}
