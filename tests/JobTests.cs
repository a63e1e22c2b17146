using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Mathcad;
using Xunit;

/// <summary>
/// One test for each job of the library, through the stand-in server.
/// </summary>
public class JobTests {
    [Fact]
    public void ApplicationSessionKeepsItsSettingsAndQuitClosesEverything() {
        Session session = new Session();
        IMathcadApplication2 app = session.App;
        app.Visible = true;
        app.SetOption(MCAppOption.mcShowMessageBoxes, false);
        app.DefaultFilePath = session.Folder;
        session.Open();
        // Each open or add sets the application's current window to the new sheet, so the added
        // sheet becomes the active one.
        session.Worksheets.Add();
        int quits = 0;
        session.Application.add_Quit(() => quits++);

        Assert.True(app.Visible);
        Assert.Equal(false, app.GetOption(MCAppOption.mcShowMessageBoxes));
        Assert.Equal(session.Folder, app.DefaultFilePath);
        Assert.False(string.IsNullOrEmpty(app.Name + app.Version));
        // The untitled counter starts at zero and is incremented before use, so the first added
        // sheet is Untitled-1 even though sheet.xml was opened before it.
        Assert.Equal("Untitled-1", ((IMathcadWorksheet2)app.ActiveWorksheet).Name);
        Assert.Same(((IMathcadWorksheet2)app.ActiveWorksheet).Windows.Cast<object>().Single(), app.ActiveWindow);

        app.Quit(MCSaveOption.mcDiscardChanges);

        Assert.Empty(app.Worksheets.Cast<object>());
        Assert.Equal(1, quits);
    }

    [Fact]
    public void WorksheetsOpenAddAndRemove() {
        Session session = new Session();
        IMathcadWorksheets2 worksheets = session.Worksheets;
        string template = session.File("template.xml");
        IMathcadWorksheet2 opened = session.Open("opened.xml");
        IMathcadWorksheet2 added = (IMathcadWorksheet2)worksheets.Add();
        IMathcadWorksheet2 fromTemplate = (IMathcadWorksheet2)worksheets.AddFromTemplate(template);

        Assert.Equal(3, worksheets.Count);
        // Open keeps the full path of the file, which here is the session folder joined with the
        // name.
        Assert.Equal(Path.Combine(session.Folder, "opened.xml"), opened.FullName);
        // Positions count from 0, in the order the sheets were opened or added.
        Assert.Same(opened, worksheets.Item(0));
        // A string index looks the sheet up by its Name instead of by position.
        Assert.Same(fromTemplate, worksheets.Item(fromTemplate.Name));
        // Add and AddFromTemplate share one counter, so these two are Untitled-1 and Untitled-2.
        Assert.NotEqual(added.Name, fromTemplate.Name);
        // The template's content is read in, so the new sheet gets the four region elements of the
        // session's default file, while a plain Add starts with no content.
        Assert.Equal(4, fromTemplate.Regions.Cast<object>().Count());
        Assert.Empty(added.Regions.Cast<object>());
        // The last sheet opened or added becomes the active one.
        Assert.Same(fromTemplate, session.App.ActiveWorksheet);
        // Open checks that the file exists before loading it.
        Assert.Throws<COMException>(() => worksheets.Open(Path.Combine(session.Folder, "missing.xml")));

        // Position 1 is the added sheet, and Remove closes it while discarding its changes.
        worksheets.Remove(1);

        Assert.False(added.IsOpen);
        Assert.Equal(new[] { opened, fromTemplate }, worksheets.Cast<IMathcadWorksheet2>());
        // Only two sheets remain, so position 2 finds nothing and Item throws.
        Assert.Throws<COMException>(() => worksheets.Item(2));
    }

    [Fact]
    public void WorksheetValuesAreKeptRecalculatedAndSaved() {
        Session session = new Session();
        IMathcadWorksheet2 sheet = (IMathcadWorksheet2)session.Worksheets.Add();
        int recalculated = 0;
        ((Worksheet)sheet).add_Recalculated(() => recalculated++);

        // Autocalc is still on here, so this SetValue recalculates once; with autocalc off, the
        // next SetValue does not.
        sheet.SetValue("a", 2.5);
        sheet.SetOption(MCWorksheetOption.mcAutocalc, false);
        sheet.SetValue("b", "text");

        Assert.Equal(1, recalculated);
        Assert.Equal(false, sheet.GetOption(MCWorksheetOption.mcAutocalc));
        Assert.Equal("2.5", sheet.GetValue("a").ToString());
        Assert.IsAssignableFrom<IValue>(sheet.GetValue("b"));
        // Only a and b were set, so reading c fails.
        Assert.Throws<COMException>(() => sheet.GetValue("c"));
        sheet.Recalculate();
        Assert.Equal(2, recalculated);
        sheet.PrintAll();

        Assert.True(sheet.NeedsSave);
        // The sheet came from Add with no file path, so Save is expected to fail; SaveAs then
        // gives it a path and renames it to the file name.
        Assert.Throws<COMException>(() => sheet.Save());
        string path = Path.Combine(session.Folder, "saved.xml");
        sheet.SaveAs(path, MCFileFormat.mcXMCD);
        Assert.False(sheet.NeedsSave);
        Assert.Equal("saved.xml", sheet.Name);
        Assert.True(File.Exists(path));

        // Deleting the file and changing a value shows that Close with mcSaveChanges writes again
        // to the path that SaveAs set.
        File.Delete(path);
        sheet.SetValue("a", 3.0);
        sheet.Close(MCSaveOption.mcSaveChanges);
        Assert.True(File.Exists(path));
        Assert.False(sheet.IsOpen);
    }

    [Fact]
    public void MatrixElementsAreReadAndChangedFromZero() {
        IMathcadWorksheet2 sheet = new Session().Open();
        // A 2 by 3 matrix: rows 0 and 1, columns 0 to 2.
        sheet.SetValue("M", new double[,] { { 1, 2, 3 }, { 4, 5, 6 } });

        IMatrixValue matrix = (IMatrixValue)sheet.GetValue("M");
        matrix.SetElement(1, 0, 40);

        // Element (1, 2) is the last element of the second row, which is 6; (2, 0) is past the
        // last row and (0, 3) is past the last column.
        Assert.Equal(6.0, matrix.GetElement(1, 2));
        Assert.Equal(40.0, matrix.GetElement(1, 0));
        Assert.Throws<COMException>(() => matrix.GetElement(2, 0));
        Assert.Throws<COMException>(() => matrix.SetElement(0, 3, 1.0));
    }

    [Fact]
    public void RegionsComeFromTheWorksheetFile() {
        IMathcadWorksheet2 sheet = new Session().Open();

        IMathcadRegion2[] regions = sheet.Regions.Cast<IMathcadRegion2>().ToArray();

        // Each region's Tag is its region-id, and its X and Y are its left and top. The third
        // region holds both picture and math and is still a bitmap region. The fourth, outside the
        // namespace, is an OLE region.
        Assert.Equal(new[] { "mcMathRegion 7 (24, 12)", "mcTextRegion 8 (30, 64)", "mcBitmapRegion 9 (240, 5)", "mcOLERegion 10 (1, 2)" },
            regions.Select(r => r.Type + " " + r.Tag + " (" + r.X + ", " + r.Y + ")"));
        Assert.Same(sheet, regions[0].Parent);
        // Regions.Item also counts from 0 and returns the same region objects that the enumeration
        // gave.
        Assert.Same(regions[1], sheet.Regions.Item(1));
    }

    [Fact]
    public void ActivatingAWindowMovesTheActiveWorksheetAndRaisesWindowEvents() {
        Session session = new Session();
        IMathcadWorksheet2 first = session.Open("first.xml");
        // second is opened last, so its window is the active one before the events are hooked up.
        IMathcadWorksheet2 second = session.Open("second.xml");
        List<string> events = new List<string>();
        Mathcad.Window window1 = first.Windows.Cast<Mathcad.Window>().Single();
        Mathcad.Window window2 = second.Windows.Cast<Mathcad.Window>().Single();
        session.Application.add_WindowActivated(window => events.Add("activated " + (window == window1 ? "first" : "second")));
        session.Application.add_WindowDeactivated(window => events.Add("deactivated " + (window == window1 ? "first" : "second")));

        // Activating window1 first deactivates second's window and then activates window1, which
        // gives the event order asserted below.
        window1.Activate();
        window1.ScrollTo(10, 20);
        window1.ScrollToRegion(first.Regions.Item(2));

        Assert.Equal(new[] { "deactivated second", "activated first" }, events);
        Assert.Same(first, session.App.ActiveWorksheet);
        Assert.Same(window1, session.App.ActiveWindow);
        // Each worksheet has one window, so the application lists two.
        Assert.Equal(2, session.App.Windows.Cast<object>().Count());
        // A window can only scroll to a region of its own worksheet.
        Assert.Throws<COMException>(() => window1.ScrollToRegion(second.Regions.Item(0)));
    }

    [Fact]
    public void MetadataItemsAreAddedAndRemoved() {
        Session session = new Session();
        IMathcadWorksheet2 sheet = session.Open();
        IMathcadRegion2 region = (IMathcadRegion2)sheet.Regions.Item(0);
        Mathcad.CustomMetadataItem item = new StandIn.CustomMetadataItem();

        // Adding a custom item to a region's metadata marks the worksheet as needing a save.
        region.Metadata.AddCustomItem(item);
        Assert.True(sheet.NeedsSave);
        region.Metadata.RemoveCustomItem(item);
        // The item has already been removed, so removing it again fails.
        Assert.Throws<COMException>(() => region.Metadata.RemoveCustomItem(item));

        sheet.Metadata.AddCustomItem(new StandIn.CustomMetadataItem());
        sheet.Metadata.AddCustomItem(item);
        // Position 1 is item, the second one added. After this, removing item by reference fails.
        // Position 0 then empties the list, so a second removal at 0 fails.
        sheet.Metadata.RemoveCustomItem(1);
        Assert.Throws<COMException>(() => sheet.Metadata.RemoveCustomItem(item));
        sheet.Metadata.RemoveCustomItem(0);
        Assert.Throws<COMException>(() => sheet.Metadata.RemoveCustomItem(0));
    }

    [Fact]
    public void TheOlderInterfaceReturnsStatusesInsteadOfThrowing() {
        // The older interface is built directly, with no Session or worksheet.
        IMathcad old = new StandIn.MathcadOld();

        // Success comes back as 0, and an unknown name such as w gives a nonzero status instead of
        // an exception.
        Assert.Equal(0, old.SetComplex("z", 1.5, -2.0));
        Assert.Equal(0, old.Recalculate());
        Assert.Equal(0, old.GetComplex("z", out object re, out object im));
        Assert.Equal(1.5, re);
        Assert.Equal(-2.0, im);
        Assert.NotEqual(0, old.GetComplex("w", out re, out im));
    }

    [Fact]
    public void WorksheetEventsReachTheWorksheetAndTheCollection() {
        Session session = new Session();
        Worksheet sheet = (Worksheet)session.Open();
        List<string> events = new List<string>();
        // Removing a handler that was never added is expected to do nothing and not throw.
        sheet.remove_Changed(() => events.Add("never added"));
        sheet.add_Changed(() => events.Add("changed"));
        sheet.add_Recalculated(() => events.Add("recalculated"));
        session.App.Worksheets.add_Changed(() => events.Add("collection changed"));
        session.App.Worksheets.add_Recalculated(() => events.Add("collection recalculated"));

        sheet.SetValue("x", 1.0);

        // For one SetValue with autocalc on, Changed comes before Recalculated. Each event reaches
        // the worksheet's handler before the collection's.
        Assert.Equal(new[] { "changed", "collection changed", "recalculated", "collection recalculated" }, events);
    }

    [Fact]
    public void ApplicationEventsTellOfWorksheetsOpenedAndClosing() {
        Session session = new Session();
        List<string> events = new List<string>();
        session.Application.remove_Quit(() => events.Add("never added"));
        session.Application.add_WorksheetOpened(sheet => events.Add("opened " + ((IMathcadWorksheet2)sheet).Name));
        session.Application.add_WorksheetClosing(sheet => events.Add("closing " + ((IMathcadWorksheet2)sheet).Name));
        _IApplicationEvents_WorksheetOpenedEventHandler removed = sheet => events.Add("removed handler");
        session.Application.add_WorksheetOpened(removed);
        // A handler that is added and then removed does not run.
        session.Application.remove_WorksheetOpened(removed);

        session.Open().Close(MCSaveOption.mcDiscardChanges);

        // Session.Open uses sheet.xml, so the sheet's Name is that file name; exactly one opened
        // event and one closing event arrive.
        Assert.Equal(new[] { "opened sheet.xml", "closing sheet.xml" }, events);
    }
}
