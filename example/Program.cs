// Runs each job of the library once against the plain stand-in server in stubs/, and prints what
// comes back. Usage: Example [worksheet file]; it writes only under the system's temp folder.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Mathcad;

static class Program {
    static void Main(string[] args) {
        // Without an argument the worksheet is read from sample-worksheet.xml beside the program;
        // the rest of the run also reads the regions from this file, so its region count drives
        // several values below.
        string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-worksheet.xml");
        string temp = Path.Combine(Path.GetTempPath(), "interop-example");
        Directory.CreateDirectory(temp);

        // Against the real server this is new Mathcad.Application(); there is no COM here.
        Mathcad.Application application = new StandIn.Application();
        IMathcadApplication2 app = (IMathcadApplication2)application;

        // 10. Application events.
        application.add_WorksheetOpened(sheet => Console.WriteLine("  event: WorksheetOpened " + ((IMathcadWorksheet2)sheet).Name));
        application.add_WorksheetClosing(sheet => Console.WriteLine("  event: WorksheetClosing " + ((IMathcadWorksheet2)sheet).Name));
        application.add_WindowActivated(window => Console.WriteLine("  event: WindowActivated"));
        application.add_WindowDeactivated(window => Console.WriteLine("  event: WindowDeactivated"));
        application.add_Quit(() => Console.WriteLine("  event: Quit"));
        // This handler is added and then removed at once, so Quit should print only through the
        // handler added just above.
        _IApplicationEvents_QuitEventHandler unused = () => Console.WriteLine("  event: Quit, on a removed handler");
        application.add_Quit(unused);
        application.remove_Quit(unused);

        // 1. Application session.
        app.Visible = false;
        app.SetOption(MCAppOption.mcShowMessageBoxes, false);
        app.DefaultFilePath = temp;
        Console.WriteLine("Application: " + app.Name + " " + app.Version + ", visible " + app.Visible
            + ", message boxes " + app.GetOption(MCAppOption.mcShowMessageBoxes) + ", default path " + app.DefaultFilePath);

        // 2. Worksheets.
        IMathcadWorksheets2 worksheets = (IMathcadWorksheets2)app.Worksheets;
        IMathcadWorksheet2 sheet1 = (IMathcadWorksheet2)worksheets.Open(file);
        IMathcadWorksheet2 added = (IMathcadWorksheet2)worksheets.Add();
        IMathcadWorksheet2 fromTemplate = (IMathcadWorksheet2)worksheets.AddFromTemplate(file);
        try {
            // A missing file must fail with a COMException; it is caught so that the run goes on.
            worksheets.Open(Path.Combine(temp, "no-such-worksheet.xml"));
        }
        catch (COMException e) {
            Console.WriteLine("Open of a missing file failed: " + e.Message);
        }
        Console.WriteLine("Worksheets: " + worksheets.Count + ", active " + ((IMathcadWorksheet2)app.ActiveWorksheet).Name
            + ", item 0 " + ((IMathcadWorksheet2)worksheets.Item(0)).FullName + ", by name " + ((IMathcadWorksheet2)worksheets.Item(sheet1.Name)).Name);
        foreach (IMathcadWorksheet2 sheet in worksheets) {
            Console.WriteLine("  " + sheet.Name + " open " + sheet.IsOpen);
        }
        // Position 1 is the second worksheet opened, the one from Add, which the next line reports
        // as closed.
        worksheets.Remove(1);
        Console.WriteLine("Removed " + added.Name + ": open " + added.IsOpen + ", worksheets " + worksheets.Count);

        // 9. Worksheet events, on a worksheet and on the collection.
        Worksheet events = (Worksheet)sheet1;
        events.add_Changed(() => Console.WriteLine("  event: Changed"));
        events.add_Recalculated(() => Console.WriteLine("  event: Recalculated"));
        // Each worksheet raises its events on its own connection point and then on the
        // collection's, so this handler prints after the worksheet's own ones.
        app.Worksheets.add_Changed(() => Console.WriteLine("  event: Changed, on the collection"));
        _IWorksheetEvents_ChangedEventHandler changedOnce = () => Console.WriteLine("  event: Changed, on a handler removed after it");
        _IWorksheetEvents_RecalculatedEventHandler recalculatedOnce = () => Console.WriteLine("  event: Recalculated, on a handler removed after it");
        events.add_Changed(changedOnce);
        events.add_Recalculated(recalculatedOnce);

        // 5. Regions.
        int regionCount = 0;
        foreach (IMathcadRegion2 region in sheet1.Regions) {
            regionCount++;
            Console.WriteLine("Region " + region.Tag + ": " + region.Type + " at (" + region.X + ", " + region.Y + ") in "
                + ((IMathcadWorksheet2)region.Parent).Name);
        }

        // 3. Values and calculation, from what the file holds.
        sheet1.SetOption(MCWorksheetOption.mcAutocalc, false);
        sheet1.SetValue("regions", regionCount);
        sheet1.Recalculate();
        events.remove_Changed(changedOnce);
        events.remove_Recalculated(recalculatedOnce);
        // GetValue returns a value object whose ToString gives the number stored, and NeedsSave is
        // now true because SetValue marked it.
        Console.WriteLine("regions = " + sheet1.GetValue("regions") + ", autocalc " + sheet1.GetOption(MCWorksheetOption.mcAutocalc)
            + ", needs save " + sheet1.NeedsSave);
        // Autocalc is back on, so each later SetValue also raises Recalculated.
        sheet1.SetOption(MCWorksheetOption.mcAutocalc, true);

        // 4. Matrix values.
        sheet1.SetValue("M", new double[,] { { 1, 2 }, { 3, regionCount } });
        IMatrixValue matrix = (IMatrixValue)sheet1.GetValue("M");
        Console.WriteLine("M[1,1] = " + matrix.GetElement(1, 1));
        matrix.SetElement(1, 1, 10.0 * regionCount);
        Console.WriteLine("M[1,1] = " + matrix.GetElement(1, 1) + " after SetElement");

        // 6. Windows: the worksheet's own window last, after each open one.
        Mathcad.Window own = null;
        foreach (Mathcad.Window window in sheet1.Windows) {
            own = window;
        }
        foreach (Mathcad.Window window in app.Windows) {
            window.Activate();
        }
        // Activating own last leaves it and sheet1 active; if it is already the current window,
        // Activate raises no events.
        own.Activate();
        own.ScrollTo(0, 100);
        // Without regions, Item(regionCount - 1) would be Item(-1), which fails.
        if (regionCount > 0) {
            own.ScrollToRegion(sheet1.Regions.Item(regionCount - 1));
        }
        Console.WriteLine("Active worksheet: " + ((IMathcadWorksheet2)app.ActiveWorksheet).Name + ", its window active " + (app.ActiveWindow == own));

        // 7. Metadata.
        Mathcad.CustomMetadataItem author = new StandIn.CustomMetadataItem();
        // SaveAs points sheet1 at the copy in the temp folder, so the later Save and Close write
        // there and not to the input file.
        sheet1.SaveAs(Path.Combine(temp, "example-worksheet.xml"), MCFileFormat.mcXMCD);
        Console.WriteLine("Saved as " + sheet1.FullName + ", needs save " + sheet1.NeedsSave);
        sheet1.Metadata.AddCustomItem(author);
        sheet1.Metadata.AddCustomItem(new StandIn.CustomMetadataItem());
        // The author is removed by reference and then the other item by position 0, which leaves
        // the list empty.
        sheet1.Metadata.RemoveCustomItem(author);
        sheet1.Metadata.RemoveCustomItem(0);
        if (regionCount > 0) {
            IMathcadRegion2 first = (IMathcadRegion2)sheet1.Regions.Item(0);
            first.Metadata.AddCustomItem(author);
            first.Metadata.RemoveCustomItem(0);
        }
        // Each metadata change sets NeedsSave again after SaveAs.
        Console.WriteLine("Metadata items added and removed; needs save " + sheet1.NeedsSave);
        sheet1.Save();
        sheet1.PrintAll();

        // 8. The older interface.
        IMathcad old = new StandIn.MathcadOld();
        // The older interface returns a status instead of throwing; 0 means done, so the sum is 0
        // only if every call succeeded.
        int status = old.SetComplex("z", regionCount, -1.5);
        status += old.Recalculate();
        status += old.GetComplex("z", out object re, out object im);
        Console.WriteLine("z = " + re + " + " + im + "i, status " + status);
        // z is never set under w, so the status here is not 0 and both parts come back null.
        Console.WriteLine("GetComplex of an undefined name: status " + old.GetComplex("w", out re, out im));

        // This change marks sheet1 NeedsSave, so closing with mcSaveChanges writes the copy again.
        sheet1.SetValue("done", true);
        sheet1.Close(MCSaveOption.mcSaveChanges);
        Console.WriteLine("Closed " + sheet1.Name + ": open " + sheet1.IsOpen + ", " + fromTemplate.Name + " has "
            + fromTemplate.Regions.Cast<object>().Count() + " regions from the template");
        // CloseAll discards the other worksheets; Quit then finds none left, raises Quit and drops
        // the event provider.
        app.CloseAll(MCSaveOption.mcDiscardChanges);
        app.Quit(MCSaveOption.mcDiscardChanges);
        Console.WriteLine("Worksheets after Quit: " + worksheets.Count);
    }
}
