/*
 * Declares the COM interop interfaces that let managed code drive a Mathcad application object,
 * its worksheets, the regions inside a worksheet, and its windows. Every interface is ComImport,
 * so the runtime supplies each call and forwards it to the COM object. Strings cross as BSTRs,
 * loosely typed values as VARIANTs, and objects as interface pointers wrapped in runtime callable
 * wrappers. Objects link to each other through properties: Application, Parent, ActiveWorksheet,
 * Worksheets, Regions and Windows. Each member keeps the DispId the server uses for late binding,
 * and the collections expose a DispId -4 enumerator so they work with foreach.
 */
namespace Mathcad
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual and FDispatchable mark this as a dispatchable dual interface. DefaultMember "Name" means
    /// late-bound callers who read the object with no member name get the Name property (DispId 0).
    /// </summary>
    [ComImport, Guid("80298DA1-2DE1-44CC-934E-A57A74052A77"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
    public interface IMathcadApplication2 : IMathcadApplication
    {
        [DispId(0)]
        string Name
        {
            // The accessor has no managed body. InternalCall with MethodCodeType.Runtime makes the
            // CLR route the call to the COM object, and the returned BSTR is converted to a
            // managed string.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Application and Parent both return Mathcad.Application interface pointers. Each read
        /// yields a runtime callable wrapper over the server's object.
        /// </summary>
        [DispId(1)]
        Mathcad.Application Application
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(2)]
        Mathcad.Application Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// ActiveWorksheet and ActiveWindow are read-only. They hand back the server's current
        /// objects as interface pointers, with no managed caching here.
        /// </summary>
        [DispId(3)]
        Mathcad.Worksheet ActiveWorksheet
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(4)]
        Mathcad.Window ActiveWindow
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(5)]
        Mathcad.Worksheets Worksheets
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(6)]
        string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(7)]
        string Path
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// DefaultFilePath is the first read-write member. Its setter takes the value as an [In]
        /// BSTR, so the assigned string is marshalled into a new BSTR for the call.
        /// </summary>
        [DispId(8)]
        string DefaultFilePath
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Height, Width, Left and Top are plain 32-bit ints passed by value. Their units and valid
        /// ranges are decided by the COM server, not by this declaration.
        /// </summary>
        [DispId(9)]
        int Height
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
            [param: In]
            set;
        }
        [DispId(10)]
        int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
            [param: In]
            set;
        }
        [DispId(11)]
        int Left
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
            [param: In]
            set;
        }
        [DispId(12)]
        int Top
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
            [param: In]
            set;
        }
        [DispId(13)]
        string Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Visible has no MarshalAs, so the interop default for bool on a COM interface applies,
        /// which is VARIANT_BOOL.
        /// </summary>
        [DispId(14)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
            [param: In]
            set;
        }
        [DispId(15)]
        Mathcad.Windows Windows
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Quit and CloseAll take an MCSaveOption. Because of the C# default, a caller that omits
        /// the argument passes mcPromptToSaveChanges. ComAliasName records the type-library enum
        /// name for tools that read the metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        void Quit([ComAliasName("Mathcad.MCSaveOption"), In] MCSaveOption SaveOption = MCSaveOption.mcPromptToSaveChanges);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        void CloseAll([ComAliasName("Mathcad.MCSaveOption"), In] MCSaveOption SaveOption = MCSaveOption.mcPromptToSaveChanges);
        /// <summary>
        /// SetOption and GetOption carry the option value as a VARIANT (UnmanagedType.Struct). val
        /// can therefore be any boxed value the server accepts for that MCAppOption. GetOption
        /// returns whatever VARIANT the server produces, boxed as object, so the caller has to cast
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        void SetOption([ComAliasName("Mathcad.MCAppOption"), In] MCAppOption option, [MarshalAs(UnmanagedType.Struct), In] object val);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)][return: MarshalAs(UnmanagedType.Struct)]
        object GetOption([ComAliasName("Mathcad.MCAppOption"), In] MCAppOption option);
        [DispId(20)]
        bool Active
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
            [param: In]
            set;
        }
        /// <summary>
        /// HWND is read-only and comes back as a 32-bit int. To use it with Win32 calls, widen it
        /// first, for example new IntPtr(app.HWND).
        /// </summary>
        [DispId(21)]
        int HWND
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
            get;
        }
    }

    /// <summary>
    /// The flags are FDispatchable and FOleAutomation without FDual. With no InterfaceType
    /// attribute, the runtime still binds early calls by vtable slot in declaration order. Here the
    /// DispIds sit only on the properties, not on the accessors as in IMathcadApplication2.
    /// </summary>
    [ComImport, Guid("D7162326-1FCF-476E-90AA-1520DA995B6E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IMathcadRegion2 : IMathcadRegion
    {
        [DispId(1)]
        Mathcad.Application Application
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(2)]
        Mathcad.Worksheet Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Type returns the MCRegionType enum directly, not a VARIANT. ComAliasName is applied to
        /// both the property and its return value so the type-library name survives in metadata.
        /// </summary>
        [DispId(3), ComAliasName("Mathcad.MCRegionType")]
        Mathcad.MCRegionType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: ComAliasName("Mathcad.MCRegionType")]
            get;
        }
        [DispId(4)]
        string Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// X and Y are read-only in this interface. No member declared here moves or resizes a
        /// region.
        /// </summary>
        [DispId(5)]
        int X
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [DispId(6)]
        int Y
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Metadata and MathInterface each return a further COM object as an interface pointer.
        /// Their members are reached through those returned wrappers.
        /// </summary>
        [DispId(7)]
        Mathcad.RegionMetadata Metadata
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(8)]
        Mathcad.MathInterface MathInterface
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// DefaultMember("Item"), together with Item's DispId 0, lets late-bound callers index the
    /// collection without naming Item, for example regions(i) instead of regions.Item(i).
    /// </summary>
    [ComImport, Guid("0F8C6001-AE35-11D1-B19D-0060971E663A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface IMathcadRegions : IEnumerable
    {
        /// <summary>
        /// index is an optional VARIANT. A C# caller that omits it sends Type.Missing, which
        /// reaches the server as a missing-argument VARIANT. How the server treats that value, or
        /// an index out of range, is up to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        Mathcad.Region Item([In, Optional, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the server's
        /// IEnumVARIANT into a managed IEnumerator so foreach works. The new modifier hides
        /// IEnumerable.GetEnumerator so these attributes apply, and FHidden with FRestricted keep
        /// the member out of object browsers and script callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Window operations are declared here with DispIds 10 to 12. Early-bound calls use the vtable
    /// slots given by the order of these three declarations.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("6D644F1E-103D-4967-A7B2-0FABC5C87142")]
    public interface IMathcadWindow
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void Activate();
        /// <summary>
        /// ScrollTo takes two [In] ints by value. The coordinate units are those of the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void ScrollTo([In] int X, [In] int Y);
        /// <summary>
        /// pRegion crosses as an interface pointer, so the argument should be a Region wrapper
        /// obtained from this same server, for instance through IMathcadRegions.Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void ScrollToRegion([In, MarshalAs(UnmanagedType.Interface)] Mathcad.Region pRegion);
    }

    /// <summary>
    /// Unlike IMathcadRegions, this collection has no Item member and no DefaultMember. Windows are
    /// reached only by enumerating with foreach.
    /// </summary>
    [ComImport, Guid("30EFCC84-B738-4BAF-8834-8C0D06493283"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMathcadWindows : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Holds the core worksheet operations at DispIds 9 through 0x11 (17). IMathcadWorksheet2
    /// redeclares all of them.
    /// </summary>
    [ComImport, Guid("045BE1CB-7126-411B-8F08-C6815CCBF69F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMathcadWorksheet
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void Close([ComAliasName("Mathcad.MCSaveOption"), In] MCSaveOption SaveOption = MCSaveOption.mcPromptToSaveChanges);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)][return: MarshalAs(UnmanagedType.Struct)]
        object GetOption([ComAliasName("Mathcad.MCWorksheetOption"), In] MCWorksheetOption option);
        /// <summary>
        /// GetValue takes a name as a BSTR and returns an IDispatch pointer as object. The result
        /// is therefore late-bound, and callers reach its members through dynamic or reflection.
        /// SetValue at 0x11 is its writing counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetValue([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void PrintAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void Recalculate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void Save();
        /// <summary>
        /// SaveAs takes the target path as a BSTR. If Format is omitted, mcMcadCurrentVersion is
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string filespec, [In, ComAliasName("Mathcad.MCFileFormat")] MCFileFormat Format = MCFileFormat.mcMcadCurrentVersion);
        /// <summary>
        /// 0x10 and 0x11 are 16 and 17, continuing the sequence 9 to 15 above without a gap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void SetOption([In, ComAliasName("Mathcad.MCWorksheetOption")] MCWorksheetOption option, [MarshalAs(UnmanagedType.Struct), In] object vValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] object vValue);
    }

    /// <summary>
    /// COM interop does not carry a base interface's slots into a derived interface's vtable. The
    /// base worksheet methods are therefore declared again here with new, and the declaration order
    /// (properties 1 to 8, methods 9 to 17, then 18 to 20) sets the slot order. Reordering these
    /// members would change which vtable slot each early-bound call uses.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C86DB443-DB50-475C-889E-4351710DBD24")]
    public interface IMathcadWorksheet2 : IMathcadWorksheet
    {
        [DispId(1)]
        Mathcad.Application Application
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(2)]
        string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(3)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// NeedsSave is a read-only bool the server reports. Calling Save or SaveAs, or Close with
        /// a save option, are the declared ways to act on it.
        /// </summary>
        [DispId(4)]
        bool NeedsSave
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
            get;
        }
        [DispId(5)]
        Mathcad.Application Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(6)]
        string Path
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(7)]
        Mathcad.Regions Regions
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(8)]
        Mathcad.Windows Windows
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Close keeps the same DispId 9 and default as IMathcadWorksheet.Close. Calls through
        /// either interface therefore name the same server method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        new void Close([ComAliasName("Mathcad.MCSaveOption"), In] MCSaveOption SaveOption = MCSaveOption.mcPromptToSaveChanges);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)][return: MarshalAs(UnmanagedType.Struct)]
        new object GetOption([ComAliasName("Mathcad.MCWorksheetOption"), In] MCWorksheetOption option);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)][return: MarshalAs(UnmanagedType.IDispatch)]
        new object GetValue([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        new void PrintAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        new void Recalculate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        new void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        new void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string filespec, [In, ComAliasName("Mathcad.MCFileFormat")] MCFileFormat Format = MCFileFormat.mcMcadCurrentVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        new void SetOption([In, ComAliasName("Mathcad.MCWorksheetOption")] MCWorksheetOption option, [MarshalAs(UnmanagedType.Struct), In] object vValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        new void SetValue([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] object vValue);
        /// <summary>
        /// 0x12 and 0x13 are 18 and 19. The next DispId, 20, is written in decimal.
        /// </summary>
        [DispId(0x12)]
        Mathcad.WorksheetMetadata Metadata
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// IsOpen is read-only. A caller holding an IMathcadWorksheet2 can test it before calling
        /// members such as Save or Recalculate.
        /// </summary>
        [DispId(0x13)]
        bool IsOpen
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
            get;
        }
        /// <summary>
        /// SelectedRegion returns IMathcadRegion2 rather than the Region coclass type. Callers get
        /// Type, Tag, X, Y, Metadata and MathInterface on the result directly.
        /// </summary>
        [DispId(20)]
        Mathcad.IMathcadRegion2 SelectedRegion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
