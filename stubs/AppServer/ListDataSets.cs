// Stand-in for Epicor's customer and customer group list datasets (Erp.BO).
using System.Data;
using AppServer;

namespace Erp.BO
{
    public class CustomerListDataSet : DataSet
    {
        public CustomerListDataSet()
        {
            DataTable table = Tables.Add("CustomerList");
            ServerData.AddColumns(table, "Company CustID CustNum:Int32 Name City State Zip Country ResaleID TerritoryID"
                + " ShipToNum TermsCode TerritoryTerritoryDesc CustGrupGroupDesc CreditHold:Boolean GroupCode PhoneNum"
                + " CountryNum:Int32 CustomerType NoContact:Boolean AllowShipTo3:Boolean CustPartOpts HasBank:Boolean"
                + " SysRowID:Guid RowMod");
        }

        public DataTable CustomerList
        {
            get { return Tables["CustomerList"]; }
        }
    }

    public class CustGrupListDataSet : DataSet
    {
        public CustGrupListDataSet()
        {
            ServerData.AddColumns(Tables.Add("CustGrupList"), "Company GroupCode GroupDesc SysRowID:Guid RowMod");
        }

        public DataTable CustGrupList
        {
            get { return Tables["CustGrupList"]; }
        }
    }
}
