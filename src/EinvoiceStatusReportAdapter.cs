/*
 * Wraps the e-invoice status report service for the report screen. BOConnect builds the service
 * proxy from the launching sender's session, and each other call forwards to that proxy with the
 * one parameter dataset this adapter owns. BOConnect must succeed first, because the other calls
 * use the proxy without a null check, and only BpmContext guards against a missing proxy. The
 * bool-returning methods return true or rethrow the service exception after setting a local flag,
 * so callers see an exception, not false.
 */
using System;
using Ice.Lib.Framework;
using Ice.Lib.ErrorHandlers;
using Erp.Proxy.Rpt;
using Erp.Rpt;
using Epicor.ServiceModel.Channels;
using Erp.Contracts;

namespace Erp.UI.Rpt.EinvoiceStatusReport
{

    public class EinvoiceStatusReportAdapter : IReportAdapter
    {
        /// <summary>
        /// Service proxy, which stays null until BOConnect succeeds.
        /// </summary>
        private EinvoiceStatusReportImpl einvoiceStatusRpt;

        /// <summary>
        /// Parameter dataset created once in the constructor and kept for the adapter's lifetime.
        /// The load methods clear it and merge into it rather than replace it, so references taken
        /// from EinvoiceStatusReportData and ReportDataSet stay valid.
        /// </summary>
        private EinvoiceStatusReportDataSet einvoiceStatusReportData;

        /// <summary>
        /// Set only after the proxy is created, so repeat BOConnect calls return at once.
        /// </summary>
        private bool isConnected;
        
        private Object sender;
        public Object Sender
        {
            get { return sender; }
        }
        /// <summary>
        /// The sender is only stored here, and BOConnect reads its session later.
        /// </summary>
        public EinvoiceStatusReportAdapter(object Sender)
        {
            this.einvoiceStatusReportData = new EinvoiceStatusReportDataSet();
            this.isConnected = false;
            this.sender = Sender;
        }
        public EinvoiceStatusReportDataSet EinvoiceStatusReportData
        {

            get { return einvoiceStatusReportData; }

        }
        public void clearData()
        {
            einvoiceStatusReportData.Clear();
        }
        public bool BOConnect()
        {
            // Already connected, so the existing proxy is reused.
            if (isConnected)
                return true;
            bool tmpConnect = true;
            try
            {
                // The sender must implement an interface named ILaunch, found by name through
                // reflection, and must carry a session; a null sender or a null session falls
                // through to the exception below.
                if (this.sender != null && this.sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)(this.sender)).Session != null)
                {
                    var session = (Ice.Core.Session)((ILaunch)(this.sender)).Session;
                    this.einvoiceStatusRpt = WCFServiceSupport.CreateImpl<EinvoiceStatusReportImpl>(session, ImplBase<Erp.Contracts.EinvoiceStatusReportSvcContract>.UriPath);
                }
                else
                {
                    throw new System.ApplicationException(EpiString.GetString("invalidSender"));
                }
                this.isConnected = true;
            }
            catch
            {
                tmpConnect = false;
                // The original exception is rethrown, so the false flag is not returned to the
                // caller.
                throw;
            }
            return tmpConnect;
        }

        public bool GetNewParameters()
        {
            EinvoiceStatusReportDataSet tmpDataSet;
            bool tmpGetNew = true;
            try
            {
                // Clearing first means the merge leaves only the fresh parameters rather than a
                // mix with earlier rows.
                einvoiceStatusReportData.Clear();
                tmpDataSet = einvoiceStatusRpt.GetNewParameters();
                // preserveChanges false lets incoming values overwrite matching rows, and
                // MissingSchemaAction.Ignore drops any tables or columns the local schema lacks.
                this.einvoiceStatusReportData.Merge(tmpDataSet, false, System.Data.MissingSchemaAction.Ignore);
            }
            catch
            {
                tmpGetNew = false;
                throw;
            }
            return tmpGetNew;
        }
        public bool GetParamsFromAgent(String agentID, long agentSchedNum, int agentTaskNum)
        {
            EinvoiceStatusReportDataSet tmpDataSetByAgent;
            bool tmpGetParamsFromAgent = true;

            try
            {
                tmpDataSetByAgent = einvoiceStatusRpt.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);

                // If the agent returns no parameter row, the current parameters are kept unchanged
                // instead of being cleared.
                if (tmpDataSetByAgent.EinvoiceStatusReportParam.Rows.Count > 0)
                {
                    einvoiceStatusReportData.Clear();
                    this.einvoiceStatusReportData.Merge(tmpDataSetByAgent, false, System.Data.MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                tmpGetParamsFromAgent = false;
                throw;
            }
            return tmpGetParamsFromAgent;
        }
        public string GetTokenList(string tokenDataType)
        {
            string tmpTokenList = "";

            try
            {
                // Passes the data type straight through and returns the service's string
                // unchanged.
                tmpTokenList = einvoiceStatusRpt.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }

            return tmpTokenList;
        }
        public bool RunDirect()
        {
            bool tmpRunDirect = true;
            try
            {
                // Sends the current parameter dataset as it stands, with no clearing or reloading
                // beforehand.
                einvoiceStatusRpt.RunDirect(einvoiceStatusReportData);
            }
            catch
            {
                tmpRunDirect = false;
                throw;
            }

            return tmpRunDirect;
        }
        public bool SubmitToAgent(String agentID, long agentSchedNum, int agentTaskNum)
        {
            bool tmpSubmit = true;
            try
            {
                // The fixed process name passed here is the same one SaveProcessTask uses.
                einvoiceStatusRpt.SubmitToAgent(einvoiceStatusReportData, agentID, agentSchedNum, agentTaskNum, "Erp.UIRpt.EinvoiceStatusReport");
            }
            catch
            {
                tmpSubmit = false;
                throw;
            }

            return tmpSubmit;
        }
        public bool SaveDefaults()
        {
            bool tmpSaveDefs = true;

            try
            {
                einvoiceStatusRpt.SaveDefaults(einvoiceStatusReportData);
            }
            catch
            {
                tmpSaveDefs = false;
                throw;
            }

            return tmpSaveDefs;
        }
        public bool GetDefaults()
        {
            bool tmpGetDefs = true;

            try
            {
                // The adapter's own dataset is handed to the service, and no returned dataset is
                // merged in here.
                einvoiceStatusRpt.GetDefaults(einvoiceStatusReportData);

            }
            catch
            {
                tmpGetDefs = false;
                throw;
            }

            return tmpGetDefs;

        }
        public bool RemoveDefaults(string paramSetID)
        {
            bool tmpRmDef = true;

            try
            {
                // Removes defaults by parameter set ID only and leaves the local dataset
                // untouched.
                einvoiceStatusRpt.RemoveDefaults(paramSetID);
            }
            catch
            {
                tmpRmDef = false;
                throw;
            }

            return tmpRmDef;
        }
        public string GetRptArchiveList()
        {
            string tmpArchList = "";

            try
            {
                tmpArchList = einvoiceStatusRpt.GetRptArchiveList();
            }
            catch
            {
                tmpArchList = "";
                throw;
            }

            return tmpArchList;

        }
        public bool SaveProcessTask()
        {
            bool tmpSavePsTask = true;
            try
            {
                einvoiceStatusRpt.SaveProcessTask("Erp.UIRpt.EinvoiceStatusReport", einvoiceStatusReportData);
            }
            catch
            {
                tmpSavePsTask = false;
                throw;
            }
            return tmpSavePsTask;
        }

        public bool GetParamTaskDef()
        {
            bool tmpGetParamTask = true;
            try
            {
                einvoiceStatusRpt.GetParamTaskDef(einvoiceStatusReportData);
         }
            catch
            {
                tmpGetParamTask = false;
                throw;
            }
            return tmpGetParamTask;

        }
        public global::Ice.Bpm.Context.ContextDataSet BpmContext 
        { 
            get 
            { 
                // Returns null before BOConnect instead of throwing.
                if (einvoiceStatusRpt != null) 
                    return einvoiceStatusRpt.BpmContext;
                else 
                    return null; 
            }
            set
            {
                // A value set before BOConnect is discarded, not kept for later.
                if (einvoiceStatusRpt != null) 
                    einvoiceStatusRpt.BpmContext = value;
            }
        }
        /// <summary>
        /// The same instance as EinvoiceStatusReportData, typed as a plain DataSet.
        /// </summary>
        public System.Data.DataSet ReportDataSet { get { return einvoiceStatusReportData; } }

    }
}
