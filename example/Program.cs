// The host's part that Epicor's client plays: make a session, create the report's Launch, start it and run its form.
// Usage: EinvoiceStatusReportExample.exe <server folder> [--print Server|Client|Prompt]
//        [--report <agent ID> <schedule number> <task number> | --process <company> <system code> <process ID> <task number>]
using System;
using System.Windows.Forms;
using Ice.Core;
using Ice.UI.FormFunctions;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: EinvoiceStatusReportExample <server folder> [--print Server|Client|Prompt] "
                + "[--report <agent ID> <schedule> <task> | --process <company> <system code> <process ID> <task>]");
            Environment.Exit(2);
        }
        Session session = new Session { UserID = Environment.UserName, CompanyID = "MAIN", PrintOption = "Server", DataFolder = args[0] };
        Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch { Session = session };
        for (int i = 1; i < args.Length; i++)
        {
            if (args[i] == "--print")
                session.PrintOption = args[++i];
            else if (args[i] == "--report")
                launch.LaunchFormOptions = new ReportArgs { agentID = args[++i], angetSchedNum = long.Parse(args[++i]), agentTaskNum = int.Parse(args[++i]) };
            else if (args[i] == "--process")
                launch.LaunchFormOptions = new ProcessArgs { processCompany = args[++i], processSystemCode = args[++i], processID = args[++i], taskNum = int.Parse(args[++i]) };
        }
        Application.Run(launch.Start());
    }
}
