namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using ComSource;
    using WelraVan;
    using Xunit;

    public class WelraVanEventTests
    {
        private readonly ComEventSource server = new ComEventSource(typeof(__xnTimer), typeof(__xnDialogs));

        [Fact]
        public void OnTimerCallsEachHandlerUntilItIsRemovedAndTheLastRemoveReleases()
        {
            __xnTimer_Event timer = this.server.GetEventInterface<__xnTimer_Event>();
            int first = 0, second = 0;
            __xnTimer_OnTimerEventHandler firstHandler = () => first++;
            __xnTimer_OnTimerEventHandler secondHandler = () => second++;
            timer.OnTimer += firstHandler;
            timer.OnTimer += secondHandler;
            this.server.Raise(typeof(__xnTimer), 1);
            Assert.Equal(new[] { 1, 1 }, new[] { first, second });

            timer.OnTimer -= firstHandler;
            this.server.Raise(typeof(__xnTimer), 1);
            Assert.Equal(new[] { 1, 2 }, new[] { first, second });
            Assert.False(this.server.Released(typeof(__xnTimer)));

            timer.OnTimer -= secondHandler;
            Assert.Equal(0, this.server.SinkCount(typeof(__xnTimer)));
            Assert.True(this.server.Released(typeof(__xnTimer)));

            timer.OnTimer += firstHandler;
            this.server.Raise(typeof(__xnTimer), 1);
            Assert.Equal(2, first);
            timer.OnTimer -= firstHandler;
            Assert.True(this.server.Released(typeof(__xnTimer)));
        }

        [Fact]
        public void DialogEventsReachOnlyTheirOwnHandlersAndReturnByRefValues()
        {
            __xnDialogs_Event dialogs = this.server.GetEventInterface<__xnDialogs_Event>();
            List<string> calls = new List<string>();
            __xnDialogs_WMCommandEventHandler wmCommand = (int hDlg, ref int wParam, ref int lParam) =>
            {
                calls.Add("WMCommand " + hDlg);
                wParam = 10;
                lParam = 20;
            };
            __xnDialogs_InitDialogEventHandler initDialog = hDlg => calls.Add("InitDialog " + hDlg);
            __xnDialogs_FileChangeEventHandler fileChange = hDlg => calls.Add("FileChange " + hDlg);
            __xnDialogs_FolderChangeEventHandler folderChange = hDlg => calls.Add("FolderChange " + hDlg);
            __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) =>
            {
                calls.Add("DialogOK " + bCancel);
                bCancel = true;
            };
            __xnDialogs_TypeChangeEventHandler typeChange = hDlg => calls.Add("TypeChange " + hDlg);
            __xnDialogs_DialogCloseEventHandler dialogClose = () => calls.Add("DialogClose");
            dialogs.WMCommand += wmCommand;
            dialogs.InitDialog += initDialog;
            dialogs.FileChange += fileChange;
            dialogs.FolderChange += folderChange;
            dialogs.DialogOK += dialogOK;
            dialogs.TypeChange += typeChange;
            dialogs.DialogClose += dialogClose;

            Assert.Equal(new object[] { 7, 10, 20 }, this.server.Raise(typeof(__xnDialogs), 1, 7, 1, 2));
            this.server.Raise(typeof(__xnDialogs), 2, 2);
            this.server.Raise(typeof(__xnDialogs), 3, 3);
            this.server.Raise(typeof(__xnDialogs), 4, 4);
            Assert.Equal(new object[] { true }, this.server.Raise(typeof(__xnDialogs), 5, false));
            this.server.Raise(typeof(__xnDialogs), 6, 6);
            this.server.Raise(typeof(__xnDialogs), 7);
            Assert.Equal(new[] { "WMCommand 7", "InitDialog 2", "FileChange 3", "FolderChange 4", "DialogOK False", "TypeChange 6", "DialogClose" }, calls);

            dialogs.DialogOK -= dialogOK;
            Assert.Equal(6, this.server.SinkCount(typeof(__xnDialogs)));
            Assert.Equal(new object[] { false }, this.server.Raise(typeof(__xnDialogs), 5, false));

            dialogs.WMCommand -= wmCommand;
            dialogs.InitDialog -= initDialog;
            dialogs.FileChange -= fileChange;
            dialogs.FolderChange -= folderChange;
            dialogs.TypeChange -= typeChange;
            dialogs.DialogClose -= dialogClose;
            Assert.Equal(0, this.server.SinkCount(typeof(__xnDialogs)));
            Assert.True(this.server.Released(typeof(__xnDialogs)));
        }

        [Fact]
        public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
        {
            __xnTimer_Event timer = this.server.GetEventInterface<__xnTimer_Event>();
            __xnDialogs_Event dialogs = this.server.GetEventInterface<__xnDialogs_Event>();
            int calls = 0;
            timer.OnTimer += () => calls++;
            timer.OnTimer += () => calls++;
            dialogs.InitDialog += hDlg => calls++;
            dialogs.DialogClose += () => calls++;

            ((IDisposable)timer).Dispose();
            ((IDisposable)dialogs).Dispose();
            this.server.Raise(typeof(__xnTimer), 1);
            this.server.Raise(typeof(__xnDialogs), 2, 1);
            this.server.Raise(typeof(__xnDialogs), 7);

            Assert.Equal(0, calls);
            Assert.Equal(0, this.server.SinkCount(typeof(__xnTimer)));
            Assert.Equal(0, this.server.SinkCount(typeof(__xnDialogs)));
            Assert.True(this.server.Released(typeof(__xnTimer)));
            Assert.True(this.server.Released(typeof(__xnDialogs)));
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedDoesNothing()
        {
            __xnTimer_Event timer = this.server.GetEventInterface<__xnTimer_Event>();
            __xnDialogs_Event dialogs = this.server.GetEventInterface<__xnDialogs_Event>();
            timer.OnTimer -= () => { };
            dialogs.DialogClose -= () => { };

            int calls = 0;
            __xnTimer_OnTimerEventHandler added = () => calls++;
            timer.OnTimer += added;
            timer.OnTimer -= () => { };
            dialogs.DialogClose += () => { };
            dialogs.InitDialog -= hDlg => { };
            this.server.Raise(typeof(__xnTimer), 1);

            Assert.Equal(1, calls);
            Assert.Equal(1, this.server.SinkCount(typeof(__xnDialogs)));
            timer.OnTimer -= added;
            ((IDisposable)dialogs).Dispose();
        }

        [Fact]
        public void AHandlerAddedTwiceNeedsTwoRemoves()
        {
            __xnTimer_Event timer = this.server.GetEventInterface<__xnTimer_Event>();
            int calls = 0;
            __xnTimer_OnTimerEventHandler handler = () => calls++;
            timer.OnTimer += handler;
            timer.OnTimer += handler;

            timer.OnTimer -= handler;
            this.server.Raise(typeof(__xnTimer), 1);
            Assert.Equal(1, calls);
            Assert.False(this.server.Released(typeof(__xnTimer)));

            timer.OnTimer -= handler;
            Assert.True(this.server.Released(typeof(__xnTimer)));
        }

        [Fact]
        public void AddingOnASourceWithoutTheConnectionPointThrowsAndAdvisesNothing()
        {
            ComEventSource dialogsOnly = new ComEventSource(typeof(__xnDialogs));
            __xnTimer_Event timer = dialogsOnly.GetEventInterface<__xnTimer_Event>();

            Assert.Throws<COMException>(() => timer.OnTimer += () => { });
            Assert.Equal(0, dialogsOnly.SinkCount(typeof(__xnDialogs)));
        }
    }
}
