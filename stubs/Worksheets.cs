// A plain stand-in for the automation server, which is not here: its collection of open
// worksheets. It raises each of its worksheets' Changed and Recalculated to its own sinks too.
namespace StandIn {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using Mathcad;

    public sealed class Worksheets : WorksheetEventSource, Mathcad.Worksheets, IMathcadWorksheets2 {
        private readonly Application application;
        private int untitled;
        internal readonly List<Worksheet> List = new List<Worksheet>();

        internal Worksheets(Application application) {
            this.application = application;
        }

        public int Count => List.Count;

        public IEnumerator GetEnumerator() => List.GetEnumerator();

        /// <summary>
        /// index is a position from 0 or a worksheet's Name.
        /// </summary>
        public Mathcad.Worksheet Item(object index) {
            Worksheet sheet = index is int position ? List.ElementAtOrDefault(position) : List.Find(s => s.Name == index as string);
            return sheet ?? throw Server.Error("No worksheet " + index);
        }

        public Mathcad.Worksheet Open(string pFileName) => Opened(new Worksheet(application, Read(pFileName), Path.GetFullPath(pFileName), null));

        public Mathcad.Worksheet Add() => Opened(new Worksheet(application, null, null, "Untitled-" + ++untitled));

        public Mathcad.Worksheet AddFromTemplate(string pTemplateFileName) => Opened(new Worksheet(application, Read(pTemplateFileName), null, "Untitled-" + ++untitled));

        /// <summary>
        /// Closes that worksheet without saving.
        /// </summary>
        public void Remove(object index) => Item(index).Close(MCSaveOption.mcDiscardChanges);

        private static XDocument Read(string path) {
            if (!File.Exists(path)) {
                throw Server.Error("Cannot open " + path + ": the file does not exist");
            }
            return XDocument.Load(path);
        }

        private Worksheet Opened(Worksheet sheet) {
            List.Add(sheet);
            application.Current = sheet.Window;
            application.Raise(sink => sink.WorksheetOpened(sheet));
            return sheet;
        }

        public Mathcad.Application Application => throw new NotImplementedException();

        public Mathcad.Application Parent => throw new NotImplementedException();
    }
}
