// Adds a handler to every event of both libraries through their event interfaces on stand-in
// COM objects, raises the events named on the command line, then removes every handler.
namespace Example
{
    using System;
    using System.Collections.Generic;
    using ComSource;
    using ConceptComTimeSurvey;
    using WelraVan;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            ComEventSource timerServer = new ComEventSource(typeof(__xnTimer));
            ComEventSource dialogServer = new ComEventSource(typeof(__xnDialogs));
            ComEventSource surveyServer = new ComEventSource(typeof(__cptTimeSurveyQty));
            __xnTimer_Event timer = timerServer.GetEventInterface<__xnTimer_Event>();
            __xnDialogs_Event dialogs = dialogServer.GetEventInterface<__xnDialogs_Event>();
            __cptTimeSurveyQty_Event survey = surveyServer.GetEventInterface<__cptTimeSurveyQty_Event>();

            __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine("  OnTimer handler called");
            __xnDialogs_WMCommandEventHandler wmCommand = (int hDlg, ref int wParam, ref int lParam) =>
            {
                Console.WriteLine($"  WMCommand handler got hDlg={hDlg} wParam={wParam} lParam={lParam}, adds 100 to both");
                wParam += 100;
                lParam += 100;
            };
            __xnDialogs_InitDialogEventHandler initDialog = hDlg => Console.WriteLine($"  InitDialog handler got hDlg={hDlg}");
            __xnDialogs_FileChangeEventHandler fileChange = hDlg => Console.WriteLine($"  FileChange handler got hDlg={hDlg}");
            __xnDialogs_FolderChangeEventHandler folderChange = hDlg => Console.WriteLine($"  FolderChange handler got hDlg={hDlg}");
            __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) =>
            {
                Console.WriteLine($"  DialogOK handler got bCancel={bCancel}, cancels");
                bCancel = true;
            };
            __xnDialogs_TypeChangeEventHandler typeChange = hDlg => Console.WriteLine($"  TypeChange handler got hDlg={hDlg}");
            __xnDialogs_DialogCloseEventHandler dialogClose = () => Console.WriteLine("  DialogClose handler called");
            __cptTimeSurveyQty_ChangeRilRightEventHandler changeRilRight = () => Console.WriteLine("  ChangeRilRight handler called");

            timer.OnTimer += onTimer;
            dialogs.WMCommand += wmCommand;
            dialogs.InitDialog += initDialog;
            dialogs.FileChange += fileChange;
            dialogs.FolderChange += folderChange;
            dialogs.DialogOK += dialogOK;
            dialogs.TypeChange += typeChange;
            dialogs.DialogClose += dialogClose;
            survey.ChangeRilRight += changeRilRight;

            const int hDialog = 42;
            Dictionary<string, Func<object[]>> events = new Dictionary<string, Func<object[]>>
            {
                { "OnTimer", () => timerServer.Raise(typeof(__xnTimer), 1) },
                { "WMCommand", () => dialogServer.Raise(typeof(__xnDialogs), 1, hDialog, 1, 2) },
                { "InitDialog", () => dialogServer.Raise(typeof(__xnDialogs), 2, hDialog) },
                { "FileChange", () => dialogServer.Raise(typeof(__xnDialogs), 3, hDialog) },
                { "FolderChange", () => dialogServer.Raise(typeof(__xnDialogs), 4, hDialog) },
                { "DialogOK", () => dialogServer.Raise(typeof(__xnDialogs), 5, false) },
                { "TypeChange", () => dialogServer.Raise(typeof(__xnDialogs), 6, hDialog) },
                { "DialogClose", () => dialogServer.Raise(typeof(__xnDialogs), 7) },
                { "ChangeRilRight", () => surveyServer.Raise(typeof(__cptTimeSurveyQty), 1) },
            };
            foreach (string name in args)
            {
                Func<object[]> raise;
                if (!events.TryGetValue(name, out raise))
                {
                    Console.WriteLine($"{name}: no such event, skipped");
                    continue;
                }
                Console.WriteLine($"{name} raised");
                object[] back = raise();
                if (back.Length > 0)
                {
                    Console.WriteLine($"  back at the source: {string.Join(", ", back)}");
                }
            }

            timer.OnTimer -= onTimer;
            dialogs.WMCommand -= wmCommand;
            dialogs.InitDialog -= initDialog;
            dialogs.FileChange -= fileChange;
            dialogs.FolderChange -= folderChange;
            dialogs.DialogOK -= dialogOK;
            dialogs.TypeChange -= typeChange;
            dialogs.DialogClose -= dialogClose;
            survey.ChangeRilRight -= changeRilRight;

            Report(timerServer, typeof(__xnTimer));
            Report(dialogServer, typeof(__xnDialogs));
            Report(surveyServer, typeof(__cptTimeSurveyQty));
        }

        private static void Report(ComEventSource server, Type sourceInterface)
        {
            Console.WriteLine($"{sourceInterface.Name}: {server.SinkCount(sourceInterface)} sinks left, connection point {(server.Released(sourceInterface) ? "released" : "still held")}");
        }
    }
}
