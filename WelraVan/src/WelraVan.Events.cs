namespace WelraVan
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Event interface that callers use for the __xnTimer source; the runtime creates the
	/// provider named here with the COM object.
	/// </summary>
	[ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
	public interface __xnTimer_Event
	{
		event __xnTimer_OnTimerEventHandler OnTimer;
	}

	/// <summary>
	/// Event interface that callers use for the __xnDialogs source.
	/// </summary>
	[ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
	public interface __xnDialogs_Event
	{
		event __xnDialogs_WMCommandEventHandler WMCommand;

		event __xnDialogs_InitDialogEventHandler InitDialog;

		event __xnDialogs_FileChangeEventHandler FileChange;

		event __xnDialogs_FolderChangeEventHandler FolderChange;

		event __xnDialogs_DialogOKEventHandler DialogOK;

		event __xnDialogs_TypeChangeEventHandler TypeChange;

		event __xnDialogs_DialogCloseEventHandler DialogClose;
	}

	internal sealed partial class __xnTimer_EventProvider
	{
		event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer
		{
			add { this.add_OnTimer(value); }
			remove { this.remove_OnTimer(value); }
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point; Dispose runs it
		/// by hand.
		/// </summary>
		~__xnTimer_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (__xnTimer_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}

	internal sealed partial class __xnDialogs_EventProvider
	{
		event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand
		{
			add { this.add_WMCommand(value); }
			remove { this.remove_WMCommand(value); }
		}

		event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog
		{
			add { this.add_InitDialog(value); }
			remove { this.remove_InitDialog(value); }
		}

		event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange
		{
			add { this.add_FileChange(value); }
			remove { this.remove_FileChange(value); }
		}

		event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange
		{
			add { this.add_FolderChange(value); }
			remove { this.remove_FolderChange(value); }
		}

		event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK
		{
			add { this.add_DialogOK(value); }
			remove { this.remove_DialogOK(value); }
		}

		event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange
		{
			add { this.add_TypeChange(value); }
			remove { this.remove_TypeChange(value); }
		}

		event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose
		{
			add { this.add_DialogClose(value); }
			remove { this.remove_DialogClose(value); }
		}

		/// <summary>
		/// Unadvises the sinks of all seven events still advised and releases the shared
		/// connection point; Dispose runs it by hand.
		/// </summary>
		~__xnDialogs_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (__xnDialogs_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
