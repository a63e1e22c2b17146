namespace Mathcad {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The coclass interface of the application. It carries the Guid of its default interface, and
    /// CoClass names the class that COM activation creates for new Application().
    /// </summary>
    [ComImport]
    [Guid("0F8C5F99-AE35-11D1-B19D-0060971E663A")]
    [CoClass(typeof(Mathcad.ApplicationClass))]
    public interface Application : Mathcad.IMathcadApplication, Mathcad._IApplicationEvents_Event {
    }
    
    [ComImport]
    [Guid("045BE1CB-7126-411B-8F08-C6815CCBF69F")]
    [CoClass(typeof(Mathcad.WorksheetClass))]
    public interface Worksheet : Mathcad.IMathcadWorksheet, Mathcad._IWorksheetEvents_Event {
    }
    
    [ComImport]
    [Guid("0F8C6000-AE35-11D1-B19D-0060971E663A")]
    [CoClass(typeof(Mathcad.WorksheetsClass))]
    public interface Worksheets : Mathcad.IMathcadWorksheets, Mathcad._IWorksheetEvents_Event {
    }
    
    [ComImport]
    [Guid("6D644F1E-103D-4967-A7B2-0FABC5C87142")]
    [CoClass(typeof(Mathcad.WindowClass))]
    public interface Window : Mathcad.IMathcadWindow {
    }
    
    [ComImport]
    [Guid("30EFCC84-B738-4BAF-8834-8C0D06493283")]
    [CoClass(typeof(Mathcad.WindowsClass))]
    public interface Windows : Mathcad.IMathcadWindows {
    }
    
    [ComImport]
    [Guid("0F8C6001-AE35-11D1-B19D-0060971E663A")]
    [CoClass(typeof(Mathcad.RegionsClass))]
    public interface Regions : Mathcad.IMathcadRegions {
    }
    
    [ComImport]
    [Guid("782C3C9D-F187-4B3D-BA7C-A36445725C3F")]
    [CoClass(typeof(Mathcad.RegionMetadataClass))]
    public interface RegionMetadata : Mathcad.IRegionMetadata {
    }
    
    [ComImport]
    [Guid("EE76D0A7-AB20-4DB2-85E7-BD641213435D")]
    [CoClass(typeof(Mathcad.WorksheetMetadataClass))]
    public interface WorksheetMetadata : Mathcad.IWorksheetMetadata {
    }
    
    [ComImport]
    [Guid("A26333E5-AF5B-4C66-BAD1-F88FF1326E6E")]
    [CoClass(typeof(Mathcad.CustomMetadataCollectionClass))]
    public interface CustomMetadataCollection : Mathcad.ICustomMetadataCollection {
    }
    
    [ComImport]
    [Guid("57FD77F7-44C0-11D1-B173-0060971E2EC7")]
    [CoClass(typeof(Mathcad.MathcadOldClass))]
    public interface MathcadOld : Mathcad.IMathcad {
    }
    
    [ComImport]
    [Guid("1ECEBB6D-FC75-4F21-92B8-6564990491FB")]
    [CoClass(typeof(Mathcad.MatrixValueClass))]
    public interface MatrixValue : Mathcad.IMatrixValue {
    }
    
    /// <summary>
    /// The Guids of IValue, IMathcadRegion, MathInterface and CustomMetadataItem are not the
    /// server's: these files do not hold them, so each was newly generated. Nothing calls a member
    /// of these types, so they declare none.
    /// </summary>
    [ComImport]
    [Guid("24B9E04E-A599-4B37-963F-CE4669BA9ADD")]
    public interface IValue {
    }
    
    [ComImport]
    [Guid("1F0F4966-2D5C-4138-9023-3F227BF1A6C9")]
    public interface IMathcadRegion {
    }
    
    [ComImport]
    [Guid("1F0F4966-2D5C-4138-9023-3F227BF1A6C9")]
    public interface Region : Mathcad.IMathcadRegion {
    }
    
    [ComImport]
    [Guid("3B3B75CC-2ECC-450E-AC8A-67B3EFA2C88F")]
    public interface MathInterface {
    }
    
    [ComImport]
    [Guid("B2748EB5-40A0-4271-8CC6-1FBF381CAABB")]
    public interface CustomMetadataItem {
    }
    
    /// <summary>
    /// ComEventInterface is how the runtime finds the provider of a COM object's events: on the
    /// first add_ or remove_ call it creates the provider with the object as its container.
    /// </summary>
    [ComEventInterface(typeof(Mathcad._IWorksheetEvents), typeof(Mathcad._IWorksheetEvents_EventProvider))]
    [ComVisible(false)]
    public interface _IWorksheetEvents_Event {
        
        void add_Changed(_IWorksheetEvents_ChangedEventHandler handler);
        
        void remove_Changed(_IWorksheetEvents_ChangedEventHandler handler);
        
        void add_Recalculated(_IWorksheetEvents_RecalculatedEventHandler handler);
        
        void remove_Recalculated(_IWorksheetEvents_RecalculatedEventHandler handler);
    }
    
    [ComEventInterface(typeof(Mathcad._IApplicationEvents), typeof(Mathcad._IApplicationEvents_EventProvider))]
    [ComVisible(false)]
    public interface _IApplicationEvents_Event {
        
        void add_Quit(_IApplicationEvents_QuitEventHandler handler);
        
        void remove_Quit(_IApplicationEvents_QuitEventHandler handler);
        
        void add_WorksheetClosing(_IApplicationEvents_WorksheetClosingEventHandler handler);
        
        void remove_WorksheetClosing(_IApplicationEvents_WorksheetClosingEventHandler handler);
        
        void add_WorksheetOpened(_IApplicationEvents_WorksheetOpenedEventHandler handler);
        
        void remove_WorksheetOpened(_IApplicationEvents_WorksheetOpenedEventHandler handler);
        
        void add_WindowActivated(_IApplicationEvents_WindowActivatedEventHandler handler);
        
        void remove_WindowActivated(_IApplicationEvents_WindowActivatedEventHandler handler);
        
        void add_WindowDeactivated(_IApplicationEvents_WindowDeactivatedEventHandler handler);
        
        void remove_WindowDeactivated(_IApplicationEvents_WindowDeactivatedEventHandler handler);
    }
    
    internal sealed partial class _IWorksheetEvents_EventProvider {
        
        /// <summary>
        /// Called by Dispose. When bound, every helper still in the list is unadvised and the
        /// connection point is released. It stands where a finalizer would run, so no exception
        /// leaves it.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IWorksheetEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class _IApplicationEvents_EventProvider {
        
        /// <summary>
        /// Same as the worksheet provider's Finalize.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (_IApplicationEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
