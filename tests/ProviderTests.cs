/*
 * Checks the rules the event jobs rest on. A handler added twice runs twice, and each add_ helper
 * fires only for its own event. Remove_ stops only the delegate instance it is given, and Close
 * and Quit leave no handler running. Each connection point answers only to its own source
 * interface IID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Mathcad;
using Xunit;

/// <summary>
/// The rules of the event providers and sink helpers that the event jobs rest on.
/// </summary>
public class ProviderTests {
    /// <summary>
    /// Turning autocalc off lets a SetValue raise Changed without also raising Recalculated.
    /// </summary>
    private static Worksheet Manual(Session session) {
        IMathcadWorksheet2 sheet = session.Open();
        sheet.SetOption(MCWorksheetOption.mcAutocalc, false);
        return (Worksheet)sheet;
    }

    [Fact]
    public void TheSameHandlerAddedTwiceRunsTwiceForOneEvent() {
        Worksheet sheet = Manual(new Session());
        int changed = 0;
        // One delegate instance is added twice, and both subscriptions stay live.
        _IWorksheetEvents_ChangedEventHandler handler = () => changed++;
        sheet.add_Changed(handler);
        sheet.add_Changed(handler);

        sheet.SetValue("x", 1.0);

        Assert.Equal(2, changed);
    }

    [Fact]
    public void EachHelperRunsOnlyForItsOwnEvent() {
        Session session = new Session();
        Worksheet sheet = Manual(session);
        List<string> events = new List<string>();
        sheet.add_Changed(() => events.Add("changed"));
        // Autocalc is on for this SetValue, but no Recalculated handler exists yet, so only
        // changed is recorded.
        sheet.SetOption(MCWorksheetOption.mcAutocalc, true);
        sheet.SetValue("x", 1.0);
        sheet.add_Recalculated(() => events.Add("recalculated"));
        sheet.SetOption(MCWorksheetOption.mcAutocalc, false);
        sheet.SetValue("x", 2.0);
        sheet.Recalculate();
        Assert.Equal(new[] { "changed", "changed", "recalculated" }, events);

        events.Clear();
        Mathcad.Application application = session.Application;
        application.add_Quit(() => events.Add("quit"));
        application.add_WorksheetOpened(opened => events.Add("opened"));
        application.add_WorksheetClosing(closing => events.Add("closing"));
        application.add_WindowActivated(window => events.Add("activated"));
        application.add_WindowDeactivated(window => events.Add("deactivated"));
        // Adding other raises opened and makes it active, so activating sheet's window deactivates
        // other first. Closing other raises closing, and Quit then closes the remaining sheet
        // before raising quit.
        IMathcadWorksheet2 other = (IMathcadWorksheet2)session.Worksheets.Add();
        foreach (Mathcad.Window window in ((IMathcadWorksheet2)sheet).Windows) {
            window.Activate();
        }
        other.Close(MCSaveOption.mcDiscardChanges);
        session.App.Quit(MCSaveOption.mcDiscardChanges);
        Assert.Equal(new[] { "opened", "deactivated", "activated", "closing", "closing", "quit" }, events);
    }

    [Fact]
    public void RemoveStopsOnlyTheHandlerThatWasAddedAndKeepsTheConnection() {
        Worksheet sheet = Manual(new Session());
        List<string> events = new List<string>();
        _IWorksheetEvents_ChangedEventHandler first = () => events.Add("first");
        _IWorksheetEvents_ChangedEventHandler second = () => events.Add("second");
        sheet.add_Changed(first);
        sheet.add_Changed(second);

        // A fresh lambda is a different delegate from first and second, so this removes nothing.
        sheet.remove_Changed(() => events.Add("never added"));
        sheet.SetValue("x", 1.0);
        sheet.remove_Changed(first);
        sheet.SetValue("x", 2.0);

        Assert.Equal(new[] { "first", "second", "second" }, events);
    }

    [Fact]
    public void CloseAndQuitDisposeTheProvidersSoNoHandlerRunsAfterwards() {
        Session session = new Session();
        Worksheet sheet = Manual(session);
        int changed = 0, opened = 0;
        sheet.add_Changed(() => changed++);
        sheet.add_Changed(() => changed++);
        session.Application.add_WorksheetOpened(worksheet => opened++);
        // Quit gets a handler, so the application's Quit provider is connected when Quit runs.
        session.Application.add_Quit(() => { });

        sheet.Close(MCSaveOption.mcDiscardChanges);
        // Both calls come after Close and Quit, so neither counter moves.
        sheet.SetValue("x", 1.0);
        session.App.Quit(MCSaveOption.mcDiscardChanges);
        session.Worksheets.Add();

        Assert.Equal(0, changed);
        Assert.Equal(0, opened);
    }

    [Fact]
    public void ProvidersBindToTheIidOfTheirSourceInterface() {
        Session session = new Session();
        Worksheet sheet = (Worksheet)session.Open();
        Guid applicationEvents = typeof(_IApplicationEvents).GUID;
        Guid worksheetEvents = typeof(_IWorksheetEvents).GUID;
        // Asking for the other interface's IID fails; the add_ calls below show that each
        // container still connects for its own IID.
        Assert.Throws<COMException>(() => ((UCOMIConnectionPointContainer)sheet).FindConnectionPoint(ref applicationEvents, out _));
        Assert.Throws<COMException>(() => ((UCOMIConnectionPointContainer)session.Application).FindConnectionPoint(ref worksheetEvents, out _));

        sheet.add_Recalculated(() => { });
        session.Application.add_WindowActivated(window => { });
    }
}
