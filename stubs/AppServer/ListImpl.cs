// Stand-in for Epicor's list service: the server's named lists that the client's search asks for.
using System;
using System.Data;
using AppServer;

namespace Erp.Contracts.BO
{
    public class ListImpl
    {
        public ListImpl(Ice.Core.Session session)
        {
        }

        // Returns the seed rows of the named list that match the where clause (DataTable.Select syntax).
        public DataSet GetList(string listName, string whereClause)
        {
            switch (listName)
            {
                case "CustomerAdapter":
                    var customers = new Erp.BO.CustomerListDataSet();
                    ServerData.Fill(customers.CustomerList, whereClause);
                    return customers;
                case "CustGrupAdapter":
                    var groups = new Erp.BO.CustGrupListDataSet();
                    ServerData.Fill(groups.CustGrupList, whereClause);
                    return groups;
                case "AgentSchedAdapter":
                    var schedules = new DataSet("AgentSchedList");
                    DataTable table = schedules.Tables.Add("AgentSched");
                    ServerData.AddColumns(table, "AgentSchedNum:Int32 SchedDesc");
                    ServerData.Fill(table, whereClause);
                    return schedules;
                default:
                    throw new ArgumentException("Unknown list: " + listName, "listName");
            }
        }
    }
}
