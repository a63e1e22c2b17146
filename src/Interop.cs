/*
 * Declares managed bindings that let .NET code drive a COM automation server's worksheets,
 * regions, windows, matrix values and metadata. Each interface carries Guid, DispId and marshaling
 * attributes that must agree with the server's type library. The ComImport classes hold extern
 * members with no managed body, and the runtime sends each call to the COM object behind them.
 * Collection types expose a DISPID -4 enumerator so foreach works, plus Item at DISPID 0 where
 * declared. The worksheet classes add event accessors, and the enums supply the integer codes the
 * methods take.
 */
[assembly: System.Reflection.AssemblyVersionAttribute("1.0.0.0")]

namespace Mathcad {
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual and FDispatchable mark a dual interface that can also be dispatched, so the DispIds must
    /// stay matched to the type library.
    /// </summary>
    [ComImport]
    [Guid("0F8C6000-AE35-11D1-B19D-0060971E663A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IMathcadWorksheets : System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the server's IEnumVARIANT as an
        /// IEnumerator so foreach works, and FHidden with FRestricted mark the member hidden and
        /// restricted in the type library.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add returns the new worksheet as a COM interface pointer; DispId 4 must match the type
        /// library for late-bound calls to reach it.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Mathcad.Worksheet Add();
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which with DefaultMember makes Item the default member. The
        /// index travels as a VARIANT; leaving it out in C# passes Type.Missing, which COM receives
        /// as an omitted argument.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Mathcad.Worksheet Item([MarshalAs(UnmanagedType.Struct), Optional, In] object index);
        
        /// <summary>
        /// The path crosses as a BSTR, and the opened worksheet comes back as an interface pointer.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Mathcad.Worksheet Open([MarshalAs(UnmanagedType.BStr), In] string pFileName);
        
        /// <summary>
        /// Remove takes the same VARIANT index form as Item, but here the argument is required
        /// rather than optional.
        /// </summary>
        [DispId(6)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object index);
    }
    
    /// <summary>
    /// Adds element access to IValue. For dual interfaces, member declaration order sets the vtable
    /// slots, so reordering members breaks early-bound calls.
    /// </summary>
    [ComImport]
    [Guid("1ECEBB6D-FC75-4F21-92B8-6564990491FB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMatrixValue : Mathcad.IValue {
        
        /// <summary>
        /// The element comes back as a VARIANT, so the managed result is an object whose runtime
        /// type depends on the VARIANT type the server returns.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetElement([In] int row, [In] int col);
        
        /// <summary>
        /// val is sent as a VARIANT, so the managed value must be a type COM interop can convert to
        /// one.
        /// </summary>
        [DispId(6)]
        void SetElement([In] int row, [In] int col, [MarshalAs(UnmanagedType.Struct), In] object val);
    }
    
    /// <summary>
    /// Base for IRegionMetadata and IWorksheetMetadata, which redeclare both members with new at
    /// the same DispIds.
    /// </summary>
    [ComImport]
    [Guid("2A7BBC93-7AC8-4E64-8283-5C60E11F1C60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMetadata {
        /// <summary>
        /// The item crosses as a typed interface pointer rather than a VARIANT.
        /// </summary>
        [DispId(4)]
        void AddCustomItem([MarshalAs(UnmanagedType.Interface), In] Mathcad.CustomMetadataItem pItem);
        
        /// <summary>
        /// Unlike AddCustomItem, the argument is a VARIANT rather than a typed interface, so the
        /// caller passes a plain object.
        /// </summary>
        [DispId(5)]
        void RemoveCustomItem([MarshalAs(UnmanagedType.Struct), In] object vItem);
    }
    
    /// <summary>
    /// FCanCreate marks the coclass creatable in the type library, and new on a ComImport class
    /// activates the COM object registered under this Guid. ClassInterface None means no class
    /// interface is generated, so callers work through the implemented interfaces.
    /// </summary>
    [ComImport]
    [Guid("AE7C5340-D9BF-11CF-87C7-0000C021AF0D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MathcadOldClass : Mathcad.IMathcad, Mathcad.MathcadOld {
        
        /// <summary>
        /// Returns an int result rather than void, unlike the worksheet-level Recalculate.
        /// </summary>
        [DispId(1)]
        public virtual extern int Recalculate();
        
        /// <summary>
        /// Name selects the value and crosses as a BSTR. The real and imaginary parts come back
        /// through out parameters as VARIANTs, so each arrives as an object whose type the server
        /// chooses.
        /// </summary>
        [DispId(2)]
        public virtual extern int GetComplex([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object RealPart, [MarshalAs(UnmanagedType.Struct)] out object ImagPart);
        
        /// <summary>
        /// Mirrors GetComplex, sending both parts in as VARIANTs.
        /// </summary>
        [DispId(3)]
        public virtual extern int SetComplex([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object RealPart, [In, MarshalAs(UnmanagedType.Struct)] object ImagPart);
        
        /// <summary>
        /// Name is optional; if the C# caller leaves it out, Type.Missing is sent in its place.
        /// </summary>
        [DispId(4)]
        public virtual extern int SaveAs([Optional, In, MarshalAs(UnmanagedType.Struct)] object Name);
    }
    
    /// <summary>
    /// Creatable coclass pairing IMatrixValue with MatrixValue. Its two members repeat the
    /// interface DispIds 5 and 6, so calls through the class or the interface reach the same server
    /// method.
    /// </summary>
    [ComImport]
    [Guid("E36C1CA0-FC17-4B4C-97D9-317E6403311E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MatrixValueClass : Mathcad.IMatrixValue, Mathcad.MatrixValue {
        
        /// <summary>
        /// An extern member with no managed body: the runtime dispatches the call to the COM object
        /// and returns the element as a VARIANT-marshaled object.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetElement([In] int row, [In] int col);
        
        [DispId(6)]
        public virtual extern void SetElement([In] int row, [In] int col, [MarshalAs(UnmanagedType.Struct), In] object val);
    }
    
    /// <summary>
    /// Carries no FCanCreate flag, unlike the creatable classes, so the type library does not mark
    /// it as creatable by clients.
    /// </summary>
    [ComImport]
    [Guid("FBBAF74A-DA47-4D1A-A14A-641F3F767F27")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RegionMetadataClass : Mathcad.IRegionMetadata, Mathcad.RegionMetadata {
        
        /// <summary>
        /// Shares DispIds 4 and 5 with IMetadata and IRegionMetadata, so late-bound and early-bound
        /// calls land on the same server methods.
        /// </summary>
        [DispId(4)]
        public virtual extern void AddCustomItem([MarshalAs(UnmanagedType.Interface), In] Mathcad.CustomMetadataItem pItem);
        
        [DispId(5)]
        public virtual extern void RemoveCustomItem([MarshalAs(UnmanagedType.Struct), In] object vItem);
    }
    
    /// <summary>
    /// DefaultMember names Item as the default member, and implementing IEnumerable lets foreach
    /// walk the regions through GetEnumerator.
    /// </summary>
    [ComImport]
    [Guid("2B791942-9A20-4CBA-8453-3BAAA9C1BF51")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class RegionsClass : Mathcad.IMathcadRegions, Mathcad.Regions, System.Collections.IEnumerable {
        
        /// <summary>
        /// The index is optional and sent as a VARIANT; the region comes back as an interface
        /// pointer.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Mathcad.Region Item([MarshalAs(UnmanagedType.Struct), Optional, In] object index);
        
        /// <summary>
        /// Uses the same DISPID -4 marshaling as the other collections, turning the server's
        /// enumerator into a .NET IEnumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    [ComImport]
    [Guid("3BEC5E1E-C9EF-4806-9B23-591A890B481E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WindowClass : Mathcad.IMathcadWindow, Mathcad.Window {
        
        [DispId(10)]
        public virtual extern void Activate();
        
        /// <summary>
        /// X and Y cross as plain 32-bit ints, so no marshaling attribute is needed.
        /// </summary>
        [DispId(11)]
        public virtual extern void ScrollTo([In] int X, [In] int Y);
        
        /// <summary>
        /// The region is passed as an interface pointer rather than as a VARIANT.
        /// </summary>
        [DispId(12)]
        public virtual extern void ScrollToRegion([MarshalAs(UnmanagedType.Interface), In] Mathcad.Region pRegion);
    }
    
    /// <summary>
    /// Declares only the enumerator, so the windows are reached by running foreach over this
    /// collection.
    /// </summary>
    [ComImport]
    [Guid("FB9C64CD-1B3C-47CA-97E7-C95C6D61F4C5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WindowsClass : Mathcad.IMathcadWindows, Mathcad.Windows, System.Collections.IEnumerable {
        
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Creatable worksheet coclass that is also an event source. ComSourceInterfaces names
    /// _IWorksheetEvents as its outgoing interface, in a null-separated list ended by a double
    /// null.
    /// </summary>
    [ComImport]
    [Guid("BD4E383F-CEC2-4B54-AC47-3962009468A1")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Mathcad._IWorksheetEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WorksheetClass : Mathcad.IMathcadWorksheet, Mathcad.Worksheet, Mathcad._IWorksheetEvents_Event {
        
        /// <summary>
        /// If SaveOption is left out, the C# compiler inserts mcPromptToSaveChanges (value 1) at
        /// the call site, so Close() acts like Close(MCSaveOption.mcPromptToSaveChanges).
        /// </summary>
        [DispId(9)]
        public virtual extern void Close([ComAliasName("Mathcad.MCSaveOption"), In] Mathcad.MCSaveOption SaveOption = Mathcad.MCSaveOption.mcPromptToSaveChanges);
        
        /// <summary>
        /// The option code goes in as its enum integer, for example mcAutocalc as 0, and the
        /// setting comes back as a VARIANT-marshaled object.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOption([ComAliasName("Mathcad.MCWorksheetOption"), In] Mathcad.MCWorksheetOption option);
        
        /// <summary>
        /// The result is marshaled as IDispatch, so it arrives as a COM object rather than a boxed
        /// number, and callers cast it to the interface they need.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetValue([MarshalAs(UnmanagedType.BStr), In] string bstrName);
        
        [DispId(12)]
        public virtual extern void PrintAll();
        
        [DispId(13)]
        public virtual extern void Recalculate();
        
        [DispId(14)]
        public virtual extern void Save();
        
        /// <summary>
        /// If Format is left out, mcMcadCurrentVersion is passed, which is value 9 in MCFileFormat.
        /// </summary>
        [DispId(15)]
        public virtual extern void SaveAs([MarshalAs(UnmanagedType.BStr), In] string filespec, [ComAliasName("Mathcad.MCFileFormat"), In] Mathcad.MCFileFormat Format = Mathcad.MCFileFormat.mcMcadCurrentVersion);
        
        /// <summary>
        /// Pairs with GetOption: the same enum selects the setting, and vValue goes in as a
        /// VARIANT.
        /// </summary>
        [DispId(16)]
        public virtual extern void SetOption([ComAliasName("Mathcad.MCWorksheetOption"), In] Mathcad.MCWorksheetOption option, [MarshalAs(UnmanagedType.Struct), In] object vValue);
        
        /// <summary>
        /// The name crosses as a BSTR and vValue as a VARIANT, unlike GetValue, whose result comes
        /// back as IDispatch.
        /// </summary>
        [DispId(17)]
        public virtual extern void SetValue([MarshalAs(UnmanagedType.BStr), In] string bstrName, [MarshalAs(UnmanagedType.Struct), In] object vValue);
        
        /// <summary>
        /// The add_ and remove_ pairs are the accessors for the Changed and Recalculated events. To
        /// detach, call remove_ with a delegate equal to the one that was added.
        /// </summary>
        public virtual extern void add_Changed(Mathcad._IWorksheetEvents_ChangedEventHandler handler);
        
        public virtual extern void remove_Changed(Mathcad._IWorksheetEvents_ChangedEventHandler handler);
        
        public virtual extern void add_Recalculated(Mathcad._IWorksheetEvents_RecalculatedEventHandler handler);
        
        public virtual extern void remove_Recalculated(Mathcad._IWorksheetEvents_RecalculatedEventHandler handler);
    }
    
    [ComImport]
    [Guid("574DBD9C-DC5D-47E4-82E8-387783EA7B7B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WorksheetMetadataClass : Mathcad.IWorksheetMetadata, Mathcad.WorksheetMetadata {
        
        [DispId(4)]
        public virtual extern void AddCustomItem([MarshalAs(UnmanagedType.Interface), In] Mathcad.CustomMetadataItem pItem);
        
        [DispId(5)]
        public virtual extern void RemoveCustomItem([MarshalAs(UnmanagedType.Struct), In] object vItem);
    }
    
    /// <summary>
    /// Worksheet collection that also raises the worksheet events, so handlers can subscribe at
    /// collection level as well as on one worksheet.
    /// </summary>
    [ComImport]
    [Guid("3C6A3022-1F83-47EC-885A-7139E65FF108")]
    [ComSourceInterfaces("Mathcad._IWorksheetEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class WorksheetsClass : Mathcad.IMathcadWorksheets, Mathcad.Worksheets, Mathcad._IWorksheetEvents_Event, System.Collections.IEnumerable {
        
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add, Item, Open and Remove keep the DispIds of IMathcadWorksheets, so calls through the
        /// class and through the interface match.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Mathcad.Worksheet Add();
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Mathcad.Worksheet Item([MarshalAs(UnmanagedType.Struct), Optional, In] object index);
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Mathcad.Worksheet Open([MarshalAs(UnmanagedType.BStr), In] string pFileName);
        
        [DispId(6)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object index);
        
        public virtual extern void add_Changed(Mathcad._IWorksheetEvents_ChangedEventHandler handler);
        
        public virtual extern void remove_Changed(Mathcad._IWorksheetEvents_ChangedEventHandler handler);
        
        public virtual extern void add_Recalculated(Mathcad._IWorksheetEvents_RecalculatedEventHandler handler);
        
        public virtual extern void remove_Recalculated(Mathcad._IWorksheetEvents_RecalculatedEventHandler handler);
    }
    
    /// <summary>
    /// Redeclares both IMetadata members with new because a derived COM interface's vtable holds
    /// only the members it declares itself.
    /// </summary>
    [ComImport]
    [Guid("782C3C9D-F187-4B3D-BA7C-A36445725C3F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRegionMetadata : Mathcad.IMetadata {
        [DispId(4)]
        new void AddCustomItem([MarshalAs(UnmanagedType.Interface), In] Mathcad.CustomMetadataItem pItem);
        
        [DispId(5)]
        new void RemoveCustomItem([MarshalAs(UnmanagedType.Struct), In] object vItem);
    }
    
    [ComImport]
    [Guid("EE76D0A7-AB20-4DB2-85E7-BD641213435D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorksheetMetadata : Mathcad.IMetadata {
        [DispId(4)]
        new void AddCustomItem([MarshalAs(UnmanagedType.Interface), In] Mathcad.CustomMetadataItem pItem);
        
        [DispId(5)]
        new void RemoveCustomItem([MarshalAs(UnmanagedType.Struct), In] object vItem);
    }

    /// <summary>
    /// Extends IMathcadWorksheets and redeclares the inherited members with new so this interface's
    /// vtable lists them in declaration order, with AddFromTemplate last.
    /// </summary>
    [ComImport]
    [Guid("CF1EB3FD-6EAB-4D71-8A1B-247F85CD2F66")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IMathcadWorksheets2 : Mathcad.IMathcadWorksheets {
        /// <summary>
        /// Read-only properties carry the DispId both on the property and on its getter.
        /// </summary>
        [DispId(1)]
        Mathcad.Application Application {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2)]
        int Count {
            [DispId(2)]
            get;
        }
        
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(3)]
        Mathcad.Application Parent {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new Mathcad.Worksheet Add();
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new Mathcad.Worksheet Item([MarshalAs(UnmanagedType.Struct), Optional, In] object index);
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new Mathcad.Worksheet Open([MarshalAs(UnmanagedType.BStr), In] string pFileName);
        
        [DispId(6)]
        new void Remove([MarshalAs(UnmanagedType.Struct), In] object index);
        
        /// <summary>
        /// Sends the template path as a BSTR and, like Add, returns the new worksheet as an
        /// interface pointer.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Mathcad.Worksheet AddFromTemplate([MarshalAs(UnmanagedType.BStr), In] string pTemplateFileName);
    }
    
    /// <summary>
    /// Enum values cross COM as their integer codes, so each must keep the number the type library
    /// assigns it.
    /// </summary>
    public enum MCAppOption {
        
        mcShowMessageBoxes = 0,
    }

    public enum MCCustomMetadataType {
        
        mcCMTText = 0,
        
        mcCMTDate = 1,
        
        mcCMTNumber = 2,
        
        mcCMTYesNo = 3,
    }
    
    /// <summary>
    /// Values run from 0 through 16 with no gaps, and each is passed to the server as that integer;
    /// SaveAs defaults to mcMcadCurrentVersion, which is 9.
    /// </summary>
    public enum MCFileFormat {
        
        mcDefaultFormat = 0,
        
        mcPromptUser = 1,
        
        mcMathML = 2,
        
        mcHtml = 3,
        
        mcMcad6 = 4,
        
        mcMcad7 = 5,
        
        mcMcad8 = 6,
        
        mcMcad2000 = 7,
        
        mcMcad2001 = 8,
        
        mcMcadCurrentVersion = 9,
        
        mcTemplate = 10,
        
        mcMcad2001i = 11,
        
        mcMcad12 = 12,
        
        mcXMCD = 13,
        
        mcXMCDZ = 14,
        
        mcXMCT = 15,

        mcRTF = 16,
    }
 
    public enum MCRegionType {
        
        mcTextRegion = 0,
        
        mcMathRegion = 1,
        
        mcBitmapRegion = 2,
        
        mcMetafileRegion = 3,
        
        mcOLERegion = 4,
    }
    
    /// <summary>
    /// Close defaults to mcPromptToSaveChanges, which is 1.
    /// </summary>
    public enum MCSaveOption {
        
        mcSaveChanges = 0,
        
        mcPromptToSaveChanges = 1,
        
        mcDiscardChanges = 2,
    }
    
    public enum MCWindowState {
        
        mcMaximized = 0,
        
        mcMinimized = 1,
        
        mcNormal = 2,
    }
    
    /// <summary>
    /// Selects the setting that GetOption reads and SetOption writes.
    /// </summary>
    public enum MCWorksheetOption {
        
        mcAutocalc = 0,
    }
}
