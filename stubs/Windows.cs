// A plain stand-in for the automation server, which is not here: the windows of the open
// worksheets, one each. It has no display: activating a window only makes it and its worksheet the
// active ones, and scrolling shows nothing.
namespace StandIn {
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class Windows : Mathcad.Windows {
        private readonly List<Window> windows;

        internal Windows(IEnumerable<Window> windows) {
            this.windows = windows.ToList();
        }

        public IEnumerator GetEnumerator() => windows.GetEnumerator();
    }

    public sealed class Window : Mathcad.Window {
        private readonly Application application;
        internal readonly Worksheet Sheet;

        internal Window(Application application, Worksheet sheet) {
            this.application = application;
            Sheet = sheet;
        }

        public void Activate() => application.Activate(this);

        public void ScrollTo(int X, int Y) {
        }

        /// <summary>
        /// Only a region of this window's worksheet can be scrolled to.
        /// </summary>
        public void ScrollToRegion(Mathcad.Region pRegion) {
            Region region = (Region)pRegion;
            if (region.Parent != Sheet) {
                throw Server.Error("Region " + region.Tag + " is not in " + Sheet.Name);
            }
            ScrollTo(region.X, region.Y);
        }
    }
}
