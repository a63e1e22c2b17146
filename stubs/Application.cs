// A plain stand-in for the automation server, which is not here: its application object. It
// computes nothing; it keeps what it is told and raises the application's events.
namespace StandIn {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Mathcad;

    public sealed class Application : EventSource, Mathcad.Application, IMathcadApplication2 {
        private readonly Dictionary<MCAppOption, object> options = new Dictionary<MCAppOption, object> { { MCAppOption.mcShowMessageBoxes, true } };
        internal readonly Worksheets Sheets;
        internal Window Current;

        /// <summary>
        /// Where a caller of the real server writes new Mathcad.Application().
        /// </summary>
        public Application() : base(typeof(_IApplicationEvents_Event)) {
            Sheets = new Worksheets(this);
        }

        public string Name => "Stand-in automation server";

        public string Version => "1.0";

        /// <summary>
        /// In this stub Visible only keeps the value it is given; no window is shown or hidden,
        /// unlike the server's Visible, which shows or hides its main window.
        /// </summary>
        public bool Visible { get; set; }

        public string DefaultFilePath { get; set; } = "";

        public Mathcad.Worksheets Worksheets => Sheets;

        public Mathcad.Worksheet ActiveWorksheet => Current?.Sheet;

        public Mathcad.Window ActiveWindow => Current;

        /// <summary>
        /// One window for each open worksheet.
        /// </summary>
        public Mathcad.Windows Windows => new Windows(Sheets.List.Select(sheet => sheet.Window));

        public object GetOption(MCAppOption option) => options[option];

        public void SetOption(MCAppOption option, object val) => options[option] = val;

        public void CloseAll(MCSaveOption SaveOption) {
            foreach (Worksheet sheet in Sheets.List.ToArray()) {
                sheet.Close(SaveOption);
            }
        }

        public void Quit(MCSaveOption SaveOption) {
            CloseAll(SaveOption);
            Raise(sink => sink.Quit());
            DisposeProvider();
        }

        internal void Raise(Action<_IApplicationEvents> call) => Point.Raise(call);

        internal void Activate(Window window) {
            Window before = Current;
            if (before == window) {
                return;
            }
            Current = window;
            if (before != null) {
                Raise(sink => sink.WindowDeactivated(before));
            }
            Raise(sink => sink.WindowActivated(window));
        }

        private _IApplicationEvents_Event Events => Provider<_IApplicationEvents_Event>();

        public void add_Quit(_IApplicationEvents_QuitEventHandler handler) => Events.add_Quit(handler);

        public void remove_Quit(_IApplicationEvents_QuitEventHandler handler) => Events.remove_Quit(handler);

        public void add_WorksheetClosing(_IApplicationEvents_WorksheetClosingEventHandler handler) => Events.add_WorksheetClosing(handler);

        public void remove_WorksheetClosing(_IApplicationEvents_WorksheetClosingEventHandler handler) => Events.remove_WorksheetClosing(handler);

        public void add_WorksheetOpened(_IApplicationEvents_WorksheetOpenedEventHandler handler) => Events.add_WorksheetOpened(handler);

        public void remove_WorksheetOpened(_IApplicationEvents_WorksheetOpenedEventHandler handler) => Events.remove_WorksheetOpened(handler);

        public void add_WindowActivated(_IApplicationEvents_WindowActivatedEventHandler handler) => Events.add_WindowActivated(handler);

        public void remove_WindowActivated(_IApplicationEvents_WindowActivatedEventHandler handler) => Events.remove_WindowActivated(handler);

        public void add_WindowDeactivated(_IApplicationEvents_WindowDeactivatedEventHandler handler) => Events.add_WindowDeactivated(handler);

        public void remove_WindowDeactivated(_IApplicationEvents_WindowDeactivatedEventHandler handler) => Events.remove_WindowDeactivated(handler);

        /// <summary>
        /// In this stub these members throw NotImplementedException, whereas the server's
        /// application object answers them.
        /// </summary>
        Mathcad.Application IMathcadApplication2.Application => throw new NotImplementedException();

        public Mathcad.Application Parent => throw new NotImplementedException();

        public string FullName => throw new NotImplementedException();

        public string Path => throw new NotImplementedException();

        public int HWND => throw new NotImplementedException();

        public int Height { get; set; }

        public int Width { get; set; }

        public int Left { get; set; }

        public int Top { get; set; }

        public bool Active { get; set; }
    }
}
