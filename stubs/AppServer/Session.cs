// Stand-in for Epicor's client session (Ice.Core.Session): who is signed in and where the stand-in server keeps its files.
namespace Ice.Core
{
    public class Session
    {
        public string UserID { get; set; }

        public string CompanyID { get; set; }

        // The user's print option: "Server", "Client" or "Prompt".
        public string PrintOption { get; set; }

        // Folder where the stand-in application server keeps what it stores.
        public string DataFolder { get; set; }
    }
}
