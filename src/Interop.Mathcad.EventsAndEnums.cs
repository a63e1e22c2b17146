/*
 * Declares COM interop types for Mathcad automation. Two IDispatch event interfaces receive
 * callbacks from COM, and each callback is routed to a method by its DispId. A matching delegate
 * type exists for each event method so that .NET handlers can be attached. The enumerations supply
 * the numeric option values passed across the COM boundary, and their members take implicit values
 * from zero in declaration order.
 */
namespace Mathcad
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the COM source interface. Incoming calls are matched by DispId, not by
    /// method name or position.
    /// </summary>
    [ComImport, Guid("253B8555-8132-4709-AEDD-EB89FC90A3F6"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IApplicationEvents
    {
        [DispId(1)]
        void Quit();
        [DispId(2)]
        void WorksheetClosing([MarshalAs(UnmanagedType.Interface)] Worksheet pWorksheet);
        [DispId(3)]
        void WorksheetOpened([MarshalAs(UnmanagedType.Interface)] Worksheet pWorksheet);
        [DispId(4)]
        void WindowActivated([MarshalAs(UnmanagedType.Interface)] Window pWindow);
        [DispId(5)]
        void WindowDeactivated([MarshalAs(UnmanagedType.Interface)] Window pWindow);
    }

    /// <summary>
    /// Each delegate mirrors one event method's signature. ComVisible(false) keeps these delegates
    /// hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IApplicationEvents_QuitEventHandler();

    [ComVisible(false)]
    public delegate void _IApplicationEvents_WindowActivatedEventHandler([MarshalAs(UnmanagedType.Interface)] Window pWindow);

    [ComVisible(false)]
    public delegate void _IApplicationEvents_WindowDeactivatedEventHandler([MarshalAs(UnmanagedType.Interface)] Window pWindow);

    [ComVisible(false)]
    public delegate void _IApplicationEvents_WorksheetClosingEventHandler([MarshalAs(UnmanagedType.Interface)] Worksheet pWorksheet);

    [ComVisible(false)]
    public delegate void _IApplicationEvents_WorksheetOpenedEventHandler([MarshalAs(UnmanagedType.Interface)] Worksheet pWorksheet);

    /// <summary>
    /// This interface uses the same dispatch scheme, with its DispIds starting again at 1 because
    /// it is a separate interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("F4D94008-B0A9-4F1F-902A-E198BE1986C7"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IWorksheetEvents
    {
        [DispId(1)]
        void Changed();
        [DispId(2)]
        void Recalculated();
    }

    [ComVisible(false)]
    public delegate void _IWorksheetEvents_ChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IWorksheetEvents_RecalculatedEventHandler();

    /// <summary>
    /// The values run from mcDefaultFormat = 0 to mcRTF = 16. Inserting or reordering a member
    /// would shift every later number sent to COM.
    /// </summary>
    public enum __MIDL___MIDL_itf_automation_0257_0001
    {
        mcDefaultFormat,
        mcPromptUser,
        mcMathML,
        mcHtml,
        mcMcad6,
        mcMcad7,
        mcMcad8,
        mcMcad2000,
        mcMcad2001,
        mcMcadCurrentVersion,
        mcTemplate,
        mcMcad2001i,
        mcMcad12,
        mcXMCD,
        mcXMCDZ,
        mcXMCT,
        mcRTF
    }

    public enum __MIDL___MIDL_itf_automation_0257_0002
    {
        mcSaveChanges,
        mcPromptToSaveChanges,
        mcDiscardChanges
    }

    public enum __MIDL___MIDL_itf_automation_0257_0003
    {
        mcMaximized,
        mcMinimized,
        mcNormal
    }

    public enum __MIDL___MIDL_itf_automation_0257_0004
    {
        mcTextRegion,
        mcMathRegion,
        mcBitmapRegion,
        mcMetafileRegion,
        mcOLERegion
    }

    /// <summary>
    /// The single member has the value 0.
    /// </summary>
    public enum __MIDL___MIDL_itf_automation_0257_0005
    {
        mcAutocalc
    }

    public enum __MIDL___MIDL_itf_automation_0257_0006
    {
        mcShowMessageBoxes
    }

    public enum __MIDL___MIDL_itf_automation_0257_0007
    {
        mcCMTText,
        mcCMTDate,
        mcCMTNumber,
        mcCMTYesNo
    }
}
