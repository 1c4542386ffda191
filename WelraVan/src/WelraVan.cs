namespace WelraVan
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// ComVisible(false) keeps this managed callback type out of what COM can see; only the
	/// __xnTimer interface is exposed to the source.
	/// </summary>
	[ComVisible(false)]
	public delegate void __xnTimer_OnTimerEventHandler();

	/// <summary>
	/// Dispatch-only event interface: the source calls OnTimer by DispId 1, so the DispId values
	/// must stay as declared.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("124C4D12-3B09-4F33-BCD4-603A6CB39741"), ComImport()]
	public interface __xnTimer
	{
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnTimer();
	}

	internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
	{
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			// These bytes must form the same GUID as the __xnTimer interface attribute, because
			// FindConnectionPoint looks up the event source by this IID and the sink helper only
			// implements that interface.
			System.Guid _uuid = new System.Guid(new Byte[]
				{
					18, 
					77, 
					76, 
					18, 
					9, 
					59, 
					51, 
					79, 
					188, 
					212, 
					96, 
					58, 
					108, 
					179, 
					151, 
					65 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public __xnTimer_EventProvider(object container)
		{
			// The cast throws InvalidCastException straight away if the COM object does not
			// support connection points.
			this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
		}

		public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
		{
			// Locking on this keeps add and remove from changing the sink list and the connection
			// point at the same time on different threads.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is looked up lazily on the first add, and again after the
				// last remove has released it.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnTimer_SinkHelper sinkHelper = new __xnTimer_SinkHelper();
				Int32 cookie;
				// Every add advises a new sink and keeps its own cookie, so each handler has a
				// separate subscription on the COM side and can be unadvised alone.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnTimerDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null before the first add and after the last remove, so removing a
				// handler in either state does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					Int32 len = this.m_aEventSinkHelpers.Count;
					for (Int32 i = 0; (i < len); i = (i + 1))
					{
						__xnTimer_SinkHelper sinkHelper = ((__xnTimer_SinkHelper)(this.m_aEventSinkHelpers[i]));
						// Only the first sink whose delegate equals the handler is removed; a
						// handler added twice needs two removes, and a handler never added is
						// ignored.
						if (((sinkHelper.m_OnTimerDelegate != null) 
									&& sinkHelper.m_OnTimerDelegate.Equals(handler)))
						{
							// The loop breaks straight after RemoveAt, so the stale len and the
							// shifted indices are never used again.
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// len is the count before RemoveAt, so len == 1 means the list is now
							// empty; the connection point is released and both fields are nulled,
							// and the next add calls Init again.
							if ((len == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void Dispose()
		{
			// Dispose runs the finalizer through reflection, so the Finalize declared in another
			// part of this partial class must exist; without it GetMethod finds object.Finalize,
			// which releases nothing.
			this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// The finalizer has already run by hand here, so suppressing it stops the garbage
			// collector from running the same cleanup a second time.
			System.GC.SuppressFinalize(this);
		}
	}

	[Guid("3A2A9EE0-16DF-4EA7-A7CF-96F3406C4044")]
	public enum EShowHelpWindowPos
	{
		SW_HIDE	= 0,
		SW_SHOWNORMAL	= 1,
		SW_SHOWMINIMIZED	= 2,
		SW_MINIMIZE	= 6,
		SW_SHOWMINNOACTIVE	= 7,
		SW_SHOW	= 5,
		SW_SHOWMAXIMIZED	= 3,
		/// <summary>
		/// SW_MAXIMIZE and SW_SHOWMAXIMIZED share the value 3, so converting 3 back to a name gives
		/// only one of the two.
		/// </summary>
		SW_MAXIMIZE	= 3,
		SW_SHOWNA	= 8,
		SW_SHOWNOACTIVATE	= 4,
	}

	[Guid("3CB38EC1-C97A-495C-B15B-CE2755E5C20B")]
	public enum EShowHelpCommands
	{
		HELP_CONTEXT	= 0x1,
		HELP_QUIT	= 0x2,
		HELP_INDEX	= 0x3,
		/// <summary>
		/// HELP_INDEX and HELP_CONTENTS share 0x3, and HELP_SETINDEX and HELP_SETCONTENTS share
		/// 0x5, so these pairs cannot be told apart.
		/// </summary>
		HELP_CONTENTS	= 0x3,
		HELP_HELPONHELP	= 0x4,
		HELP_SETINDEX	= 0x5,
		HELP_SETCONTENTS	= 0x5,
		HELP_CONTEXTPOPUP	= 0x8,
		HELP_FORCEFILE	= 0x9,
		HELP_KEY	= 0x101,
		HELP_COMMAND	= 0x102,
		HELP_PARTIALKEY	= 0x105,
		HELP_MULTIKEY	= 0x201,
		HELP_SETWINPOS	= 0x203,
		HELP_FINDER	= 0xB,
	}

	[ComVisible(false)]
	public delegate void __xnDialogs_WMCommandEventHandler([In()]int hDlg, [In, Out]ref int wParam, [In, Out]ref int lParam);

	[ComVisible(false)]
	public delegate void __xnDialogs_InitDialogEventHandler([In()]int hDlg);

	[ComVisible(false)]
	public delegate void __xnDialogs_FileChangeEventHandler([In()]int hDlg);

	[ComVisible(false)]
	public delegate void __xnDialogs_FolderChangeEventHandler([In()]int hDlg);

	/// <summary>
	/// bCancel is passed by reference, so a handler can set it and the change goes back to the
	/// dialog source.
	/// </summary>
	[ComVisible(false)]
	public delegate void __xnDialogs_DialogOKEventHandler([In, Out]ref bool bCancel);

	[ComVisible(false)]
	public delegate void __xnDialogs_TypeChangeEventHandler([In()]int hDlg);

	[ComVisible(false)]
	public delegate void __xnDialogs_DialogCloseEventHandler();

	/// <summary>
	/// Dispatch-only event interface: the source calls each method by its DispId, so the numbers 1
	/// to 7 must stay as declared.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("91EEB3E7-5B07-4047-93AE-56E4AE8641F4"), ComImport()]
	public interface __xnDialogs
	{
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void WMCommand([In()]int hDlg, [In, Out]ref int wParam, [In, Out]ref int lParam);

		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void InitDialog([In()]int hDlg);

		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void FileChange([In()]int hDlg);

		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void FolderChange([In()]int hDlg);

		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void DialogOK([In, Out]ref bool bCancel);

		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void TypeChange([In()]int hDlg);

		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void DialogClose();
	}
	/// <summary>
	/// Sink object given to Advise; each callback passes the call on to its delegate only when one
	/// is set, so unset events are ignored quietly.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class __xnDialogs_SinkHelper : __xnDialogs
	{
		/// <summary>
		/// Cookie returned by Advise; remove needs it to unadvise this sink.
		/// </summary>
		public int m_dwCookie;

		public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

		public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

		public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

		public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

		public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

		public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

		public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;


		public void WMCommand(Int32 hDlg, ref Int32 wParam, ref Int32 lParam)
		{
			if ((this.m_WMCommandDelegate != null))
			{
				this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
			}
		}

		public void InitDialog(Int32 hDlg)
		{
			if ((this.m_InitDialogDelegate != null))
			{
				this.m_InitDialogDelegate(hDlg);
			}
		}

		public void FileChange(Int32 hDlg)
		{
			if ((this.m_FileChangeDelegate != null))
			{
				this.m_FileChangeDelegate(hDlg);
			}
		}

		public void FolderChange(Int32 hDlg)
		{
			if ((this.m_FolderChangeDelegate != null))
			{
				this.m_FolderChangeDelegate(hDlg);
			}
		}

		public void DialogOK(ref Boolean bCancel)
		{
			if ((this.m_DialogOKDelegate != null))
			{
				this.m_DialogOKDelegate(ref bCancel);
			}
		}

		public void TypeChange(Int32 hDlg)
		{
			if ((this.m_TypeChangeDelegate != null))
			{
				this.m_TypeChangeDelegate(hDlg);
			}
		}

		public void DialogClose()
		{
			if ((this.m_DialogCloseDelegate != null))
			{
				this.m_DialogCloseDelegate();
			}
		}

		internal __xnDialogs_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_WMCommandDelegate = null;
			this.m_InitDialogDelegate = null;
			this.m_FileChangeDelegate = null;
			this.m_FolderChangeDelegate = null;
			this.m_DialogOKDelegate = null;
			this.m_TypeChangeDelegate = null;
			this.m_DialogCloseDelegate = null;
		}
	}
	internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
	{
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			// These bytes must form the same GUID as the __xnDialogs interface attribute; if the
			// two differ, the connection point found here will not accept __xnDialogs_SinkHelper
			// in Advise.
			System.Guid _uuid = new System.Guid(new Byte[]
				{
					231, 
					179, 
					238, 
					145, 
					7, 
					91, 
					71, 
					64, 
					147, 
					174, 
					86, 
					228, 
					174, 
					134, 
					65, 
					244 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public __xnDialogs_EventProvider(object container)
		{
			// The cast throws InvalidCastException straight away if the COM object does not
			// support connection points.
			this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
		}


		public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
		{
			// Locking on this keeps add and remove from changing the sink list and the connection
			// point at the same time on different threads.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is looked up lazily on the first add, and again after the
				// last remove has released it; all seven events share it.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				Int32 cookie;
				// One sink per handler: every add of any dialog event advises a new
				// __xnDialogs_SinkHelper with only the matching delegate set, so the other six
				// callbacks on that sink do nothing.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WMCommandDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null before the first add and after the last remove, so removing a
				// handler in either state does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					Int32 len = this.m_aEventSinkHelpers.Count;
					for (Int32 i = 0; (i < len); i = (i + 1))
					{
						__xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
						// The null check skips sinks created for other dialog events, since all
						// seven events share this one list and each sink fills only one delegate
						// field.
						if (((sinkHelper.m_WMCommandDelegate != null) 
									&& sinkHelper.m_WMCommandDelegate.Equals(handler)))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// len holds the count from before RemoveAt, so a value of 1 means the
							// last sink of any dialog event has just gone and the shared
							// connection point can be released.
							if ((len == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				Int32 cookie;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_InitDialogDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					Int32 len = this.m_aEventSinkHelpers.Count;
					for (Int32 i = 0; (i < len); i = (i + 1))
					{
						__xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
						if (((sinkHelper.m_InitDialogDelegate != null) 
									&& sinkHelper.m_InitDialogDelegate.Equals(handler)))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((len == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				Int32 cookie;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_FileChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					Int32 len = this.m_aEventSinkHelpers.Count;
					for (Int32 i = 0; (i < len); i = (i + 1))
					{
						__xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
						if (((sinkHelper.m_FileChangeDelegate != null) 
									&& sinkHelper.m_FileChangeDelegate.Equals(handler)))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((len == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				Int32 cookie;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_FolderChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					Int32 len = this.m_aEventSinkHelpers.Count;
					for (Int32 i = 0; (i < len); i = (i + 1))
					{
						__xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
						if (((sinkHelper.m_FolderChangeDelegate != null) 
									&& sinkHelper.m_FolderChangeDelegate.Equals(handler)))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((len == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				Int32 cookie;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DialogOKDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					Int32 len = this.m_aEventSinkHelpers.Count;
					for (Int32 i = 0; (i < len); i = (i + 1))
					{
						__xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
						if (((sinkHelper.m_DialogOKDelegate != null) 
									&& sinkHelper.m_DialogOKDelegate.Equals(handler)))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((len == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				Int32 cookie;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_TypeChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					Int32 len = this.m_aEventSinkHelpers.Count;
					for (Int32 i = 0; (i < len); i = (i + 1))
					{
						__xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
						if (((sinkHelper.m_TypeChangeDelegate != null) 
									&& sinkHelper.m_TypeChangeDelegate.Equals(handler)))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((len == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
				Int32 cookie;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DialogCloseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					Int32 len = this.m_aEventSinkHelpers.Count;
					for (Int32 i = 0; (i < len); i = (i + 1))
					{
						__xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
						if (((sinkHelper.m_DialogCloseDelegate != null) 
									&& sinkHelper.m_DialogCloseDelegate.Equals(handler)))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if ((len == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void Dispose()
		{
			// Dispose runs the finalizer through reflection, so the Finalize declared in another
			// part of this partial class must exist; without it GetMethod finds object.Finalize,
			// which releases nothing.
			this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Sink object given to Advise; OnTimer does nothing when no delegate is set.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class __xnTimer_SinkHelper : __xnTimer
	{
		/// <summary>
		/// Cookie returned by Advise; remove needs it to unadvise this sink.
		/// </summary>
		public int m_dwCookie;

		public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

		public void OnTimer()
		{
			if ((this.m_OnTimerDelegate != null))
			{
				this.m_OnTimerDelegate();
			}
		}

		internal __xnTimer_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnTimerDelegate = null;
		}
	}
}
