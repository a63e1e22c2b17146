using System;
using System.IO;
using Mathcad;

/// <summary>
/// A session against the stand-in application, as a caller joins it, and worksheet files written
/// into a temp folder of the test's own.
/// </summary>
sealed class Session {
    public readonly Mathcad.Application Application = new StandIn.Application();
    /// <summary>
    /// A Guid in N format keeps each Session's folder unique, so separate sessions do not share
    /// files.
    /// </summary>
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "interop-tests-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Default file content: four region elements with ids 7 to 10, the last one outside the w
    /// namespace.
    /// </summary>
    public const string ThreeRegions =
        "<w:worksheet xmlns:w='urn:test'><w:regions>"
        + "<w:region region-id='7' left='24' top='12'><w:math/></w:region>"
        + "<w:region region-id='8' left='30' top='64'><w:text>Note</w:text></w:region>"
        + "<w:region region-id='9' left='240' top='5'><w:picture/><w:math/></w:region>"
        + "<region region-id='10' left='1' top='2'><plot/></region>"
        + "</w:regions></w:worksheet>";

    public Session() {
        Directory.CreateDirectory(Folder);
    }

    public IMathcadApplication2 App => (IMathcadApplication2)Application;

    public IMathcadWorksheets2 Worksheets => (IMathcadWorksheets2)App.Worksheets;

    public string File(string name, string content = ThreeRegions) {
        string path = Path.Combine(Folder, name);
        System.IO.File.WriteAllText(path, content);
        return path;
    }

    /// <summary>
    /// The default name is sheet.xml, which the event tests expect as the worksheet's Name.
    /// </summary>
    public IMathcadWorksheet2 Open(string name = "sheet.xml") => (IMathcadWorksheet2)Worksheets.Open(File(name));
}
