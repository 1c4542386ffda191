namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Event interface that callers use for the __cptTimeSurveyQty source; the runtime creates
    /// the provider named here with the COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::ConceptComTimeSurvey.__cptTimeSurveyQty), typeof(global::ConceptComTimeSurvey.__cptTimeSurveyQty_EventProvider))]
    public interface __cptTimeSurveyQty_Event
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight
        {
            add { this.add_ChangeRilRight(value); }
            remove { this.remove_ChangeRilRight(value); }
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, as the last
        /// remove does; Dispose runs it by hand.
        /// </summary>
        ~__cptTimeSurveyQty_EventProvider()
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (__cptTimeSurveyQty_SinkHelper tmpHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }

    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("502A23F9-D63E-4063-88B1-207AB11A425C")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }

    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C1524858-9FE1-418F-A266-0A8FA052AE9B")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }

    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("47FC4532-D25A-4BDA-B508-17AA55ED9106")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }

    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError,
    }

    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction,
    }

    public enum xn_eTimeSurveyProductionSheets
    {
    }
}
