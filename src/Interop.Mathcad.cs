/*
 * Declares managed bindings for a COM automation server and turns its connection-point events into
 * .NET delegate calls. Each event provider wraps the connection-point container passed to its
 * constructor. The first add_ call looks up the connection point, and every add_ creates a new
 * sink helper, advises it, stores the handler in it and keeps it in a shared list. When the server
 * fires an event it calls a method on the sink helper, which forwards to its delegate if one is
 * set. Each remove_ unadvises the first sink holding an equal delegate and releases the connection
 * point when the last sink goes.
 */
namespace Mathcad {
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _IWorksheetEvents_SinkHelper
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IWorksheetEvents_SinkHelper : _IWorksheetEvents {
        
        /// <summary>
        /// Filled only by add_Recalculated after Advise returns. On a sink created for a Changed
        /// handler it stays null, so that sink ignores Recalculated calls.
        /// </summary>
        public _IWorksheetEvents_RecalculatedEventHandler m_RecalculatedDelegate;
        
        /// <summary>
        /// Filled only by add_Changed. It stays null on sinks created for Recalculated handlers.
        /// </summary>
        public _IWorksheetEvents_ChangedEventHandler m_ChangedDelegate;
        
        /// <summary>
        /// Cookie that Advise writes through its out parameter. remove_ passes it to Unadvise so
        /// the source drops exactly this sink and no other.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the event source. The null check covers sinks registered for the other event,
        /// and the gap between Advise and the delegate assignment in add_Recalculated.
        /// </summary>
        public void Recalculated() {
            if ((this.m_RecalculatedDelegate != null)) {
                this.m_RecalculatedDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the same way as Recalculated, using the Changed slot.
        /// </summary>
        public void Changed() {
            if ((this.m_ChangedDelegate != null)) {
                this.m_ChangedDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so code outside this assembly cannot create sinks. Each sink starts with no
        /// cookie and no handlers until a provider advises it and fills one slot.
        /// </summary>
        internal _IWorksheetEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_RecalculatedDelegate = null;
            this.m_ChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// _IWorksheetEvents_EventProvider
    ///</summary>
    internal sealed partial class _IWorksheetEvents_EventProvider : _IWorksheetEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once in the constructor. Init reads it on every reconnect, so it must outlive the
        /// connection point it produces.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per registered handler, shared by the Recalculated and Changed
        /// events. It is null before the first add_ and again after the last remove_ releases the
        /// connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means not connected. Each add_ calls Init when it finds null, and remove_
        /// sets it back to null after unadvising the final sink.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// an empty sink list. Callers hold the lock and call it only while m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init() {
            // The 16 bytes go to the Guid(byte[]) constructor to form the interface ID that
            // FindConnectionPoint matches against.
            System.Guid g = new System.Guid(new byte[] {
                        8,
                        64,
                        217,
                        244,
                        169,
                        176,
                        31,
                        79,
                        144,
                        42,
                        225,
                        152,
                        190,
                        25,
                        134,
                        199});
            // An HRESULT failure from the lookup is raised as an exception before the list is
            // created. m_ConnectionPoint then stays null, so the next add_ runs Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers a Recalculated handler by giving it a sink of its own. Adding the same
        /// delegate twice creates two sinks, so the handler then runs twice for each event.
        /// </summary>
        public void add_Recalculated(_IWorksheetEvents_RecalculatedEventHandler handler) {
            // Locking on this makes every add_ and remove_ on this provider run one at a time.
            // They all share the list and the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                // Connects lazily, on the first add_ or on the first add_ after the last remove_
                // released the connection point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IWorksheetEvents_SinkHelper sinkHelper = new _IWorksheetEvents_SinkHelper();
                // Advise runs before the handler is stored, so an event arriving in between finds
                // a null delegate and is dropped. If Advise throws, the sink never reaches the
                // list.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_RecalculatedDelegate = handler;
                // The list is what remove_ searches to find the sink by its handler and recover
                // the cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first sink whose Recalculated delegate equals handler. A handler that was
        /// never added, or a call made before any add_, changes nothing.
        /// </summary>
        public void remove_Recalculated(_IWorksheetEvents_RecalculatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                // The count is read once, before anything is removed. A null list, because nothing
                // was ever connected or the connection was already released, gives 0 and skips the
                // loop.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                if ((index < count)) {
                    do {
                        _IWorksheetEvents_SinkHelper sinkHelper = ((_IWorksheetEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate.Equals matches the same method on the same target, so a new
                        // delegate built from that method and object also matches. Sinks made for
                        // Changed have a null Recalculated slot and are passed over.
                        if (((sinkHelper.m_RecalculatedDelegate != null) 
                                    && sinkHelper.m_RecalculatedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved at Advise time, so the source stops
                            // calling only this sink.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so count > 1 means sinks for
                            // either event remain and the connection stays open. For example, with
                            // two handlers added, removing one sees count 2 and breaks here.
                            // Removing the other then sees count 1 and falls through to the
                            // release.
                            if ((count > 1)) {
                                break;
                            }
                            // The final sink is gone, so this releases the runtime's reference to
                            // the connection point. Clearing both fields then sends the next add_
                            // back through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        // The index advances only when there is no match. A match always breaks
                        // out of the loop, so each call removes at most one sink.
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_Recalculated but fills the Changed slot. Its sinks share
        /// one list and one connection point with the Recalculated sinks.
        /// </summary>
        public void add_Changed(_IWorksheetEvents_ChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IWorksheetEvents_SinkHelper sinkHelper = new _IWorksheetEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_ChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_Recalculated, matching on the Changed slot instead. Its release check
        /// counts the remaining sinks of both events.
        /// </summary>
        public void remove_Changed(_IWorksheetEvents_ChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                if ((index < count)) {
                    do {
                        _IWorksheetEvents_SinkHelper sinkHelper = ((_IWorksheetEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ChangedDelegate != null) 
                                    && sinkHelper.m_ChangedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casting the COM object queries it for the container interface and throws
        /// InvalidCastException if that interface is unsupported. No connection is made until the
        /// first add_.
        /// </summary>
        public _IWorksheetEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// _IApplicationEvents_SinkHelper
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IApplicationEvents_SinkHelper : _IApplicationEvents {
        
        /// <summary>
        /// The provider fills exactly one of these five slots per sink. That sink forwards one kind
        /// of event and ignores the other four.
        /// </summary>
        public _IApplicationEvents_WindowDeactivatedEventHandler m_WindowDeactivatedDelegate;
        
        public _IApplicationEvents_WindowActivatedEventHandler m_WindowActivatedDelegate;
        
        public _IApplicationEvents_WorksheetOpenedEventHandler m_WorksheetOpenedDelegate;
        
        public _IApplicationEvents_WorksheetClosingEventHandler m_WorksheetClosingDelegate;
        
        public _IApplicationEvents_QuitEventHandler m_QuitDelegate;
        
        /// <summary>
        /// Cookie from Advise. The provider's remove_ methods hand it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes the window object from the source to the handler unchanged. Nothing happens if
        /// this sink was registered for a different event.
        /// </summary>
        public void WindowDeactivated(Window Wnd) {
            if ((this.m_WindowDeactivatedDelegate != null)) {
                this.m_WindowDeactivatedDelegate(Wnd);
            }
        }
        
        public void WindowActivated(Window Wnd) {
            if ((this.m_WindowActivatedDelegate != null)) {
                this.m_WindowActivatedDelegate(Wnd);
            }
        }
        
        /// <summary>
        /// Passes the worksheet object supplied by the source straight to the handler.
        /// </summary>
        public void WorksheetOpened(Worksheet Doc) {
            if ((this.m_WorksheetOpenedDelegate != null)) {
                this.m_WorksheetOpenedDelegate(Doc);
            }
        }
        
        /// <summary>
        /// Same forwarding as WorksheetOpened, through the WorksheetClosing slot.
        /// </summary>
        public void WorksheetClosing(Worksheet Doc) {
            if ((this.m_WorksheetClosingDelegate != null)) {
                this.m_WorksheetClosingDelegate(Doc);
            }
        }
        
        /// <summary>
        /// Quit carries no argument, unlike the window and worksheet events.
        /// </summary>
        public void Quit() {
            if ((this.m_QuitDelegate != null)) {
                this.m_QuitDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. All slots start null until one
        /// add_ fills the slot for its event.
        /// </summary>
        internal _IApplicationEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_WindowDeactivatedDelegate = null;
            this.m_WindowActivatedDelegate = null;
            this.m_WorksheetOpenedDelegate = null;
            this.m_WorksheetClosingDelegate = null;
            this.m_QuitDelegate = null;
        }
    }
    
    /// <summary>
    /// _IApplicationEvents_EventProvider
    ///</summary>
    internal sealed partial class _IApplicationEvents_EventProvider : _IApplicationEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set in the constructor and read by Init each time the provider reconnects.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink per registered handler across all five events. It is null whenever no
        /// connection is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. This is the value every add_ checks before calling Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Performs the same lazy lookup as the worksheet provider, using this provider's own
        /// interface ID. It runs under the lock whenever m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            // The 16 bytes go to the Guid(byte[]) constructor to form the interface ID passed to
            // FindConnectionPoint.
            System.Guid g = new System.Guid(new byte[] {
                        85,
                        133,
                        59,
                        37,
                        50,
                        129,
                        9,
                        71,
                        174,
                        221,
                        235,
                        137,
                        252,
                        144,
                        163,
                        246});
            // A failed lookup throws before the list exists, leaving m_ConnectionPoint null so
            // that the next add_ retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add_ follows the same steps: connect if needed, Advise a new sink, store the
        /// handler in that sink's slot for its event, and keep the sink in the shared list.
        /// </summary>
        public void add_WindowDeactivated(_IApplicationEvents_WindowDeactivatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                // Advise comes before the delegate is set, so an event in that gap reaches a null
                // slot and is skipped.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_WindowDeactivatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each remove_ drops at most one sink, the first whose slot for its event equals handler.
        /// It releases the connection point only if that sink was the last one across all five
        /// events.
        /// </summary>
        public void remove_WindowDeactivated(_IApplicationEvents_WindowDeactivatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                // A null list gives a count of 0, so removing before any add_ or after a full
                // release does nothing.
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                if ((index < count)) {
                    do {
                        _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_WindowDeactivatedDelegate != null) 
                                    && sinkHelper.m_WindowDeactivatedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, registering Quit and WorksheetOpened handlers gives
                            // count 2. Removing the Quit handler breaks here, and the
                            // WorksheetOpened sink keeps receiving events.
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when the removed sink was the sole entry. It releases
                            // the connection point and clears the fields so a later add_
                            // reconnects.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_WindowDeactivated, filling the WindowActivated slot.
        /// </summary>
        public void add_WindowActivated(_IApplicationEvents_WindowActivatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_WindowActivatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only sinks whose WindowActivated slot equals handler. Sinks for the other four
        /// events have a null slot here and are skipped.
        /// </summary>
        public void remove_WindowActivated(_IApplicationEvents_WindowActivatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                if ((index < count)) {
                    do {
                        _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_WindowActivatedDelegate != null) 
                                    && sinkHelper.m_WindowActivatedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as the other add_ methods, filling the WorksheetOpened slot.
        /// </summary>
        public void add_WorksheetOpened(_IApplicationEvents_WorksheetOpenedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_WorksheetOpenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching WorksheetOpened sink. Duplicate registrations need one
        /// remove_ call each.
        /// </summary>
        public void remove_WorksheetOpened(_IApplicationEvents_WorksheetOpenedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                if ((index < count)) {
                    do {
                        _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_WorksheetOpenedDelegate != null) 
                                    && sinkHelper.m_WorksheetOpenedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as the other add_ methods, filling the WorksheetClosing slot.
        /// </summary>
        public void add_WorksheetClosing(_IApplicationEvents_WorksheetClosingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_WorksheetClosingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the WorksheetClosing slot. The release decision still counts sinks of every
        /// event.
        /// </summary>
        public void remove_WorksheetClosing(_IApplicationEvents_WorksheetClosingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                if ((index < count)) {
                    do {
                        _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_WorksheetClosingDelegate != null) 
                                    && sinkHelper.m_WorksheetClosingDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as the other add_ methods, filling the Quit slot.
        /// </summary>
        public void add_Quit(_IApplicationEvents_QuitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_QuitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the Quit slot and releases the connection point when this was the last sink
        /// of any event.
        /// </summary>
        public void remove_Quit(_IApplicationEvents_QuitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int index = 0;
                int count = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                if ((index < count)) {
                    do {
                        _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_QuitDelegate != null) 
                                    && sinkHelper.m_QuitDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast queries the COM object for the container interface and throws
        /// InvalidCastException if it is unsupported. Connection is deferred to the first add_.
        /// </summary>
        public _IApplicationEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///CoClass ApplicationClass 
    ///Guid: 94FBBD40-E791-4E8C-8F21-FA7A724654DA
    ///</summary>
    [Guid("94FBBD40-E791-4E8C-8F21-FA7A724654DA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(Mathcad._IApplicationEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Name")]
    [ComImport()]
    public class ApplicationClass : IMathcadApplication, Application, _IApplicationEvents_Event {
        
        /// <summary>
        /// Dispatched to the server by ID 16. A caller that omits SaveOption gets
        /// mcPromptToSaveChanges as the argument.
        /// </summary>
        [DispId(16)]
        public virtual extern void Quit([In()] [ComAliasName("Mathcad.MCSaveOption")] MCSaveOption SaveOption = MCSaveOption.mcPromptToSaveChanges);
        
        /// <summary>
        /// Dispatched by ID 17, with the same default save option as Quit.
        /// </summary>
        [DispId(17)]
        public virtual extern void CloseAll([In()] [ComAliasName("Mathcad.MCSaveOption")] MCSaveOption SaveOption = MCSaveOption.mcPromptToSaveChanges);
        
        /// <summary>
        /// Event accessors for the _IApplicationEvents interface named in ComSourceInterfaces. They
        /// have no body here, and the runtime supplies their implementation for this COM-imported
        /// class.
        /// </summary>
        public virtual extern void add_Quit(_IApplicationEvents_QuitEventHandler handler);
        
        public virtual extern void remove_Quit(_IApplicationEvents_QuitEventHandler handler);
        
        public virtual extern void add_WorksheetClosing(_IApplicationEvents_WorksheetClosingEventHandler handler);
        
        public virtual extern void remove_WorksheetClosing(_IApplicationEvents_WorksheetClosingEventHandler handler);
        
        public virtual extern void add_WorksheetOpened(_IApplicationEvents_WorksheetOpenedEventHandler handler);
        
        public virtual extern void remove_WorksheetOpened(_IApplicationEvents_WorksheetOpenedEventHandler handler);
        
        public virtual extern void add_WindowActivated(_IApplicationEvents_WindowActivatedEventHandler handler);
        
        public virtual extern void remove_WindowActivated(_IApplicationEvents_WindowActivatedEventHandler handler);
        
        public virtual extern void add_WindowDeactivated(_IApplicationEvents_WindowDeactivatedEventHandler handler);
        
        public virtual extern void remove_WindowDeactivated(_IApplicationEvents_WindowDeactivatedEventHandler handler);
    }
    
    /// <summary>
    ///CoClass CustomMetadataCollectionClass 
    ///Guid: 35842E77-E51F-40F1-BD17-5E8476F1537A
    ///</summary>
    [Guid("35842E77-E51F-40F1-BD17-5E8476F1537A")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport()]
    public class CustomMetadataCollectionClass : ICustomMetadataCollection, CustomMetadataCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId 0 is the standard COM default-value member, which matches DefaultMember Item. The
        /// index is sent as a VARIANT and is marked optional.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CustomMetadataItem Item([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler adapts the server's
        /// enumerator to IEnumerator so foreach works over the collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7" +
            "f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    ///Interface ICustomMetadataCollection 
    ///Guid: A26333E5-AF5B-4C66-BAD1-F88FF1326E6E
    ///</summary>
    [Guid("A26333E5-AF5B-4C66-BAD1-F88FF1326E6E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    [ComImport()]
    public interface ICustomMetadataCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The interface form of the class's default Item member, with the same dispatch ID 0 and
        /// the same VARIANT index.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomMetadataItem Item([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// The same new-enum member as on the class, so enumeration works through the interface
        /// alone.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7" +
            "f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    ///Interface IMathcad 
    ///Guid: 57FD77F7-44C0-11D1-B173-0060971E2EC7
    ///</summary>
    [Guid("57FD77F7-44C0-11D1-B173-0060971E2EC7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IMathcad
    {
        
        /// <summary>
        /// Returns the server's int result as is; nothing here interprets its values.
        /// </summary>
        [DispId(1)]
        int Recalculate();
        
        /// <summary>
        /// Name is sent as a BSTR. The real and imaginary parts come back as VARIANTs boxed into
        /// object, so callers must cast them to the type they expect.
        /// </summary>
        [DispId(2)]
        int GetComplex([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] out object RealPart, [MarshalAs(UnmanagedType.Struct)] out object ImagPart);
        
        /// <summary>
        /// Both parts are marshaled from object as VARIANTs, and the int result is passed back
        /// unchecked.
        /// </summary>
        [DispId(3)]
        int SetComplex([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Struct)] object RealPart, [In()] [MarshalAs(UnmanagedType.Struct)] object ImagPart);
        
        /// <summary>
        /// Name is marshaled as a VARIANT and marked optional in the type library.
        /// </summary>
        [DispId(4)]
        int SaveAs([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Name);
    }
    
    /// <summary>
    ///Interface IMathcadApplication 
    ///Guid: 0F8C5F99-AE35-11D1-B19D-0060971E663A
    ///</summary>
    [Guid("0F8C5F99-AE35-11D1-B19D-0060971E663A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Name")]
    [ComImport()]
    public interface IMathcadApplication
    {
        
        /// <summary>
        /// Uses the same dispatch ID and default save option as ApplicationClass.Quit, so calls
        /// through the interface and through the class reach the same server member.
        /// </summary>
        [DispId(16)]
        void Quit([In()] [ComAliasName("Mathcad.MCSaveOption")] MCSaveOption SaveOption = MCSaveOption.mcPromptToSaveChanges);
        
        /// <summary>
        /// Uses dispatch ID 17 with the same default as ApplicationClass.CloseAll.
        /// </summary>
        [DispId(17)]
        void CloseAll([In()] [ComAliasName("Mathcad.MCSaveOption")] MCSaveOption SaveOption = MCSaveOption.mcPromptToSaveChanges);
    }
}
