/*
 * Declares the managed side of a COM component's survey interfaces and bridges its ChangeRilRight
 * event to .NET delegates. The event provider receives the source object as an
 * IConnectionPointContainer. On the first handler added, it looks up one connection point and
 * creates a list of sink helpers. Every added handler gets its own sink, registered with Advise;
 * that sink stores both the cookie from Advise and the handler, and when the source raises
 * ChangeRilRight the sink calls the handler. Removing a handler unadvises the first sink holding
 * an equal delegate, and removing the last one releases the connection point so the next add
 * starts over. The remaining interfaces are COM imports whose member order, dispatch IDs and
 * marshaling attributes decide how each call reaches the object.
 */
namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Sink object handed to the connection point. It implements the dispatch event interface, so
    /// when the source raises its event, ChangeRilRight here runs and forwards to one managed
    /// delegate. ClassInterfaceType.None means COM sees only the interfaces it implements, with no
    /// class interface of its own. The provider creates one instance per added handler, so a sink
    /// carries exactly one delegate and one cookie.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        /// <summary>
        /// The handler this sink forwards to. The provider sets it only after Advise has returned,
        /// and remove_ChangeRilRight compares it with Equals to find the sink to detach.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. Unadvise needs it to detach
        /// exactly this registration and no other; it stays 0 until the provider stores the real
        /// value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source through the dispatch interface. The null check covers the gap
        /// between Advise and the delegate assignment in add_ChangeRilRight: an event raised in
        /// that gap reaches a sink with no delegate and is dropped instead of throwing
        /// NullReferenceException.
        /// </summary>
        public void ChangeRilRight()
        {
            if ((this.m_ChangeRilRightDelegate != null))
            {
                this.m_ChangeRilRightDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks, which the provider does once per
        /// added handler. It starts with no cookie and no delegate; both are filled in after Advise
        /// succeeds.
        /// </summary>
        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, System.IDisposable
    {

        /// <summary>
        /// Source object, cast once in the constructor. Init asks it for the connection point, and
        /// nothing else on it is called here.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink helper per handler, in the order they were added. It is null before the first
        /// add and again after the last remove; that null is what tells remove_ChangeRilRight there
        /// is nothing to detach.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for the event interface. Null means not initialized: add_ChangeRilRight
        /// tests it to decide whether Init must run first, and remove_ChangeRilRight sets it back
        /// to null after releasing it when the last sink goes.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Only stores the container; no COM call is made until a handler is added, so a provider
        /// whose event is never subscribed never touches the connection point.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object container)
        {
            // The cast throws InvalidCastException right here if container does not implement
            // IConnectionPointContainer, so a wrong object fails at construction rather than at
            // the first add.
            this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Lazy setup, run under the lock by add_ChangeRilRight whenever no connection point is
        /// held. It looks up the connection point by the interface ID built below and starts a
        /// fresh, empty sink list. If FindConnectionPoint throws, the exception leaves
        /// add_ChangeRilRight before the list is created and before any sink is advised.
        /// </summary>
        private void Init()
        {
            // Interface ID of the outgoing interface, built from its 16 bytes. It is a local
            // variable because FindConnectionPoint takes the ID by ref.
            global::System.Guid tmpGuid = new global::System.Guid(new byte[] { 30, 177, 55, 10, 216, 89, 254, 75, 174, 152, 156, 239, 220, 106, 173, 129 });
            // Fills m_ConnectionPoint through the out parameter; later adds reuse it instead of
            // looking it up again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out this.m_ConnectionPoint);
            // Created only after FindConnectionPoint returned without throwing, and discarded
            // together with the connection point in remove_ChangeRilRight.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Event add accessor. Each call advises a new sink, even for a handler already added.
        /// Adding the same handler twice yields two sinks, two cookies and two calls per event.
        /// Example: add h, add h, remove h leaves one sink, and h still runs once per event.
        /// </summary>
        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
        {
            // Locks on the provider itself, so initialization, Advise and list updates from add
            // and remove calls on different threads run one at a time.
            lock (this)
            {
                // True on the first add, and again on the first add after the last handler was
                // removed, because remove released and nulled the connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A separate sink per handler keeps cookie and delegate paired, which is what lets
                // remove unadvise exactly the registration belonging to one handler.
                __cptTimeSurveyQty_SinkHelper tmpHelper = new __cptTimeSurveyQty_SinkHelper();
                int tmpCookie;
                // Registers the sink with the COM source. If Advise throws, the sink is never
                // stored in the list, so the only lasting change is an initialized connection
                // point.
                this.m_ConnectionPoint.Advise(tmpHelper, out tmpCookie);
                // Stored on the sink so remove_ChangeRilRight can pass it back to Unadvise.
                tmpHelper.m_dwCookie = tmpCookie;
                // Set after Advise, so any event raised before this line reaches a sink with no
                // delegate and is ignored by the null check in ChangeRilRight.
                tmpHelper.m_ChangeRilRightDelegate = handler;
                // Appended at the end; remove scans from the front, so with duplicate handlers the
                // earliest-added sink is detached first.
                this.m_aEventSinkHelpers.Add(tmpHelper);
            }
        }

        /// <summary>
        /// Event remove accessor. It detaches at most one sink: the first whose delegate equals
        /// handler. A handler that was never added, or a call before any add, does nothing and
        /// raises no error.
        /// </summary>
        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
        {
            lock (this)
            {
                // Null before the first add and after the last sink was removed, so remove in
                // those states is a no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count is read once before the loop. It never goes stale inside the loop,
                    // because the loop breaks right after the only RemoveAt.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex = 0;
                    for (
                    ; (tmpIndex < tmpCount); 
                    tmpIndex = (tmpIndex + 1))
                    {
                        // The list is an untyped ArrayList, so each entry is cast back. Only sinks
                        // are ever added to it, in add_ChangeRilRight.
                        __cptTimeSurveyQty_SinkHelper tmpHelper = ((__cptTimeSurveyQty_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Delegate equality compares target and method, so a fresh delegate made
                        // from the same instance method matches the one added. Example: adding
                        // obj.OnChange and later removing a new obj.OnChange delegate finds that
                        // sink. The null test guards the Equals call, so a sink added with a null
                        // handler is never matched.
                        if (((tmpHelper.m_ChangeRilRightDelegate != null) 
                                    && tmpHelper.m_ChangeRilRightDelegate.Equals(handler)))
                        {
                            // Taken out of the list before Unadvise, so if Unadvise throws, the
                            // list already no longer holds this sink.
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // Detaches only this sink's registration, identified by its cookie;
                            // other sinks keep receiving events.
                            this.m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                            // tmpCount is the count before RemoveAt, so 1 means the list is now
                            // empty. Example: one handler added and then removed gives tmpCount 1
                            // and a list with zero entries, and the provider returns to its
                            // uninitialized state.
                            if ((tmpCount == 1))
                            {
                                // Releases the runtime callable wrapper's reference to the
                                // connection point now, instead of leaving it until garbage
                                // collection.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // With both fields null, the next add runs Init again, and further
                                // removes do nothing until then.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so with duplicate handlers each remove
                            // call detaches exactly one of them.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the owner detach all remaining sinks at a chosen moment instead of whenever the
        /// collector gets to the provider.
        /// </summary>
        public void Dispose()
        {
            // Finalize is protected on object, so it is reached through reflection.
            // Invoke calls it virtually, so this runs the finalizer in the other part of this
            // partial class, which unadvises every sink still advised and releases the
            // connection point.
            typeof(object).GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Without this, the same finalizer would run a second time when the collector later
            // reaches the object.
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Dispatch-only interface the COM source calls to raise its event, implemented by the sink
    /// helper. With InterfaceIsIDispatch, calls arrive through IDispatch::Invoke, so the dispatch
    /// ID, not the method name or slot, is what matches the source's call.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0A37B11E-59D8-4BFE-AE98-9CEFDC6AAD81")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __cptTimeSurveyQty
    {
        /// <summary>
        /// DispId 1 routes the source's Invoke to this method. PreserveSig keeps the signature
        /// exactly as declared, with no HRESULT translation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChangeRilRight();
    }

    /// <summary>
    /// Delegate type for ChangeRilRight handlers: no arguments and no result, matching the event
    /// method. ComVisible(false) keeps it out of what COM sees.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

    /// <summary>
    /// Dual interface of the main survey object. Early-bound calls go through the vtable in
    /// declaration order, so members must not be reordered; the dispatch IDs serve late-bound
    /// callers. ComConversionLoss marks that some type information could not be represented in
    /// these signatures.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComConversionLossAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("D180AC8F-F15F-4CA3-90AC-21097560053E")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// Getter of an indexed property. lIndex is passed by value, and the BSTR result is
        /// returned as a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TimeError([global::System.Runtime.InteropServices.InAttribute()] int lIndex);

        /// <summary>
        /// None of these methods sets PreserveSig, so a failing HRESULT from the object is raised
        /// as an exception and the declared return value is the COM retval. Both strings cross as
        /// BSTRs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NewSession([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sUser);

        /// <summary>
        /// Two by-value inputs, one int and one BSTR; the int result is the COM retval.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NewSurvey([global::System.Runtime.InteropServices.InAttribute()] int lSessionId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCause);

        /// <summary>
        /// Both the result and sCode cross as BSTRs; a null managed string goes out as a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetParam([global::System.Runtime.InteropServices.InAttribute()] int lSurveyId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode);

        /// <summary>
        /// sUser is in/out: the caller's value is sent, and whatever the object writes back
        /// replaces it after the call. bRefreshOnly is Optional without a default value, so a C#
        /// caller that omits it passes false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetParam([global::System.Runtime.InteropServices.InAttribute()] int lSurveyId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sValue, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sUser, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] bool bRefreshOnly);

        /// <summary>
        /// The bool result crosses as a VARIANT_BOOL, the default for bool on COM interfaces.
        /// lCheck has a C# default of 0, so CheckSurvey(id) sends 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckSurvey([global::System.Runtime.InteropServices.InAttribute()] int lSurveyId, [global::System.Runtime.InteropServices.InAttribute()] int lCheck = 0);

        /// <summary>
        /// When omitted, lCheck sends 0, sForcedTerminalName sends an empty string through
        /// DefaultParameterValue, and dtForcedDateTime takes the value fixed by DateTimeConstant.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int WriteSurvey([global::System.Runtime.InteropServices.InAttribute()] int lSurveyId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int lCheck, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.CompilerServices.DateTimeConstantAttribute(599264352000000000)] System.DateTime dtForcedDateTime, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(@"")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sForcedTerminalName);

        /// <summary>
        /// bUser is in/out with a default of false, so the object's value for it is copied back
        /// into the caller's variable after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AutomateSurvey([global::System.Runtime.InteropServices.InAttribute()] int lSurveyId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bForce, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bUser);

        /// <summary>
        /// One by-value id in, one int result out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeautomateSurvey([global::System.Runtime.InteropServices.InAttribute()] int lSurveyId);

        /// <summary>
        /// lRilTempId is in/out: its value after the call is what the object wrote. bIstantBalance
        /// defaults to false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FinalizeSurvey([global::System.Runtime.InteropServices.InAttribute()] int lSurveyId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int lRilTempId, [global::System.Runtime.InteropServices.InAttribute()] bool bIstantBalance = false);

        /// <summary>
        /// Returns an interface pointer wrapped as cptTimeSurveyErrs. When omitted, sListinoVen is
        /// an empty string, lNestingID (Optional without a default) is 0, and each bool flag takes
        /// the default written beside it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([global::System.Runtime.InteropServices.InAttribute()] int lProdSheetId, [global::System.Runtime.InteropServices.InAttribute()] xn_eTimeSurveyProductionSheets iProdSheetType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lNestingID, [global::System.Runtime.InteropServices.InAttribute()] bool bUseBalanceServer = false, [global::System.Runtime.InteropServices.InAttribute()] bool bUpdateLavorazioni = true, [global::System.Runtime.InteropServices.InAttribute()] bool bUpdateComponent = true, [global::System.Runtime.InteropServices.InAttribute()] bool bUpdatePrezzi = true, [global::System.Runtime.InteropServices.InAttribute()] bool bUpdateCosti = true, [global::System.Runtime.InteropServices.InAttribute()] bool bIgnoraLavEsterne = false, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sListinoVen = @"");

        /// <summary>
        /// When omitted, sEmployee is an empty string, and dateStart and dateEnd both take the same
        /// DateTimeConstant value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(@"")] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmployee, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.CompilerServices.DateTimeConstantAttribute(599264352000000000)] System.DateTime dateStart, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.CompilerServices.DateTimeConstantAttribute(599264352000000000)] System.DateTime dateEnd);

        /// <summary>
        /// objSurveyObject is an in/out interface reference, so the object can hand back a
        /// different instance, which then replaces the caller's reference. iRollBack defaults to
        /// eRollBackOnError.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [global::System.Runtime.InteropServices.InAttribute()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// Takes the same parameters as WriteAndCheck_Time, but returns an int instead of an error
        /// collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int WriteAndCheck_Operation([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [global::System.Runtime.InteropServices.InAttribute()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// objRecords crosses as IDispatch in both directions. bUseBalanceServer is Optional
        /// without a default, so omitting it sends false; iRollBack defaults to eRollBackOnError.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objRecords, [global::System.Runtime.InteropServices.InAttribute()] int lSurveyId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] bool bUseBalanceServer, [global::System.Runtime.InteropServices.InAttribute()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// objRecords is in/out as IDispatch. iRollBack defaults through DefaultParameterValue, lID
        /// and lSeconds send 0 when omitted, and the two check dates take the DateTimeConstant
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objRecords, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmployee, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sCause, [global::System.Runtime.InteropServices.InAttribute()] System.DateTime dateSurvey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(global::ConceptComTimeSurvey.xn_eWriteAndCheckRollBacks.eRollBackOnError)] global::ConceptComTimeSurvey.xn_eWriteAndCheckRollBacks iRollBack, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lSeconds, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sJustification, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.CompilerServices.DateTimeConstantAttribute(599264352000000000)] System.DateTime dateCheckStart, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.CompilerServices.DateTimeConstantAttribute(599264352000000000)] System.DateTime dateCheckEnd);

        /// <summary>
        /// sWhere crosses as a BSTR, and iRollBack defaults to eRollBackOnError; the result is an
        /// int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeleteAndCheck_Presence([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objRecords, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sWhere, [global::System.Runtime.InteropServices.InAttribute()] global::ConceptComTimeSurvey.xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

        /// <summary>
        /// No result value, so a failure surfaces only as an exception. Omitted dtStart and dtEnd
        /// take the DateTimeConstant value, and bRebuildAll defaults to false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateTimeSheet([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sEmployee, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.CompilerServices.DateTimeConstantAttribute(599264352000000000)] System.DateTime dtStart, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.CompilerServices.DateTimeConstantAttribute(599264352000000000)] System.DateTime dtEnd, [global::System.Runtime.InteropServices.InAttribute()] bool bRebuildAll = false);

        /// <summary>
        /// Returns a BSTR. lNestingID and bNestingExist are in/out, so read them after the call.
        /// iProductionSheetMode defaults to eSurveyModeProduction, and bCheckQuantity to false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([global::System.Runtime.InteropServices.InAttribute()] int lProductionSheetId, [global::System.Runtime.InteropServices.InAttribute()] global::ConceptComTimeSurvey.xn_eTimeSurveyProductionSheets iProductionSheetType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bCheckQuantity, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref int lNestingID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref bool bNestingExist, [global::System.Runtime.InteropServices.InAttribute()] global::ConceptComTimeSurvey.xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);

        /// <summary>
        /// sSheetCode defaults to an empty string, so ExportCamSheets(firm) sends "".
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ExportCamSheets([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sSheetCode = @"");

        /// <summary>
        /// bAddSpaces is in/out with DefaultParameterValue true: the caller's value is sent, and
        /// the object's value is written back after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTable([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sTable, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool bAddSpaces);
    }

    /// <summary>
    /// Dual interface with a single method; its vtable slot follows declaration order, like the
    /// other dual interfaces here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("FFA14059-D68C-4A46-8FA4-0028FE72AD82")]
    public interface _cptTimeSurveyDet
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetSurveyID();
    }

    /// <summary>
    /// Dual interface whose two methods are bound by vtable order, so Initialize must stay ahead of
    /// RestoreOriginalQuantities.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("47FC4532-D25A-4BDA-B508-17AA55ED9106")]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// objConnection is an in/out interface reference, so the object can replace the caller's
        /// connection reference. lSurveyId is Optional without a default, so omitting it sends 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Initialize([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::ZenrorioComDatabase.xnConnection objConnection, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirm, [global::System.Runtime.InteropServices.InAttribute()] int lProdSheet, [global::System.Runtime.InteropServices.InAttribute()] global::ConceptComTimeSurvey.xn_eTimeSurveyProductionSheets iProdSheetType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int lSurveyId);

        /// <summary>
        /// bRestoreChildren defaults to true, so a call without arguments sends true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RestoreOriginalQuantities([global::System.Runtime.InteropServices.InAttribute()] bool bRestoreChildren = true);
    }

    /// <summary>
    /// Collection interface. Deriving from IEnumerable, with GetEnumerator at the enumerator
    /// dispatch ID, lets foreach walk the returned collection.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("502A23F9-D63E-4063-88B1-207AB11A425C")]
    public interface _cptTimeSurveyErrs : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the IEnumVARIANT
        /// the object returns into a managed IEnumerator, and new hides IEnumerable.GetEnumerator
        /// so this COM-backed version is the one called.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dual interface with an indexed getter, a get/set pair and a reset method, bound by vtable
    /// order.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("C1524858-9FE1-418F-A266-0A8FA052AE9B")]
    public interface _cptTimeSurveyObj
    {
        /// <summary>
        /// Getter of an indexed property; lIndex is passed by value, and the BSTR result is
        /// returned as a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_RuleKey([global::System.Runtime.InteropServices.InAttribute()] int lIndex);

        /// <summary>
        /// Shares its DispId with set_Details, as the get and put halves of one property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::ConceptComTimeSurvey.cptTimeSurveyDets get_Details();

        /// <summary>
        /// The value is passed by ref as an in/out interface pointer, so after the call the
        /// caller's variable holds whatever the object left there.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Details([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref cptTimeSurveyDets p0);

        /// <summary>
        /// No arguments and no result; a failing HRESULT is raised as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetSurveyID();
    }

    /// <summary>
    /// Dual interface with one method. It is a separate interface from the dispatch event interface
    /// __cptTimeSurveyQty above and has a different interface ID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("9E6101FB-7A0F-4145-ADDB-8142A58EFC8B")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyQty
    {
        /// <summary>
        /// No arguments and no result; any failure is raised as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RestoreOriginal();
    }
}
