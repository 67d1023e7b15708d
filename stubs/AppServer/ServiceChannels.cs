// Stand-in for Epicor's service channel helpers: creating a service stand-in for a session and naming its path.
using System;

namespace Epicor.ServiceModel.Channels
{
    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }

    public static class ImplBase<TContract>
    {
        // e.g. "Erp/Rpt/EinvoiceStatusReport.svc" for Erp.Contracts.EinvoiceStatusReportSvcContract.
        public static string UriPath
        {
            get
            {
                Type contract = typeof(TContract);
                return contract.Namespace.Split('.')[0] + "/Rpt/" + contract.Name.Replace("SvcContract", "") + ".svc";
            }
        }
    }
}
