// A plain stand-in for the automation server, which is not here: one worksheet. It computes
// nothing: it keeps its values by name, reads its regions from its file and writes that file back.
namespace StandIn {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Mathcad;

    public sealed class Worksheet : WorksheetEventSource, Mathcad.Worksheet, IMathcadWorksheet2 {
        private readonly Application application;
        private readonly XDocument document;
        private readonly string untitledName;
        private string file;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<MCWorksheetOption, object> options = new Dictionary<MCWorksheetOption, object> { { MCWorksheetOption.mcAutocalc, true } };
        private readonly Metadata metadata;
        private readonly List<Region> regions;
        internal readonly Window Window;

        /// <summary>
        /// document is null for a new worksheet, and file for an untitled one.
        /// </summary>
        internal Worksheet(Application application, XDocument document, string file, string untitledName) {
            this.application = application;
            this.document = document ?? new XDocument(new XElement("worksheet"));
            this.file = file;
            this.untitledName = untitledName;
            metadata = new Metadata(this);
            regions = this.document.Descendants().Where(element => element.Name.LocalName == "region").Select(element => new Region(this, element)).ToList();
            Window = new Window(application, this);
        }

        public string Name => file == null ? untitledName : System.IO.Path.GetFileName(file);

        public string FullName => file ?? untitledName;

        public bool IsOpen { get; private set; } = true;

        public bool NeedsSave { get; internal set; }

        public Mathcad.Regions Regions => new Regions(regions);

        public Mathcad.Windows Windows => new Windows(new[] { Window });

        public Mathcad.WorksheetMetadata Metadata => metadata;

        public object GetOption(MCWorksheetOption option) => options[option];

        public void SetOption(MCWorksheetOption option, object vValue) => options[option] = vValue;

        /// <summary>
        /// A 2-D array of numbers is kept as a matrix value, anything else as a plain value.
        /// </summary>
        public void SetValue(string bstrName, object vValue) {
            values[bstrName] = vValue is double[,] matrix ? new MatrixValue((double[,])matrix.Clone()) : (object)new Value(vValue);
            NeedsSave = true;
            Raise(sink => sink.Changed());
            if (Convert.ToBoolean(options[MCWorksheetOption.mcAutocalc])) {
                Recalculate();
            }
        }

        public object GetValue(string bstrName) {
            if (!values.TryGetValue(bstrName, out object value)) {
                throw Server.Error(bstrName + " is not defined");
            }
            return value;
        }

        public void Recalculate() => Raise(sink => sink.Recalculated());

        private void Raise(Action<_IWorksheetEvents> call) {
            Point.Raise(call);
            application.Sheets.Point.Raise(call);
        }

        /// <summary>
        /// Writes the worksheet's document whatever the format; the stand-in has only the one.
        /// </summary>
        public void SaveAs(string filespec, MCFileFormat Format) {
            document.Save(filespec);
            file = System.IO.Path.GetFullPath(filespec);
            NeedsSave = false;
        }

        public void Save() {
            if (file == null) {
                throw Server.Error(untitledName + " has no file yet: save it with SaveAs");
            }
            SaveAs(file, MCFileFormat.mcMcadCurrentVersion);
        }

        public void Close(MCSaveOption SaveOption) {
            if (SaveOption == MCSaveOption.mcSaveChanges && NeedsSave) {
                Save();
            }
            application.Raise(sink => sink.WorksheetClosing(this));
            application.Sheets.List.Remove(this);
            IsOpen = false;
            if (application.Current == Window) {
                application.Current = application.Sheets.List.LastOrDefault()?.Window;
            }
            DisposeProvider();
        }

        /// <summary>
        /// The stand-in has no printer.
        /// </summary>
        public void PrintAll() {
        }

        public Mathcad.Application Application => throw new NotImplementedException();

        public Mathcad.Application Parent => throw new NotImplementedException();

        public string Path => throw new NotImplementedException();

        public IMathcadRegion2 SelectedRegion => throw new NotImplementedException();
    }
}
