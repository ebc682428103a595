// Stand-in for SQL Server's LocalDB command line tool (SqlLocalDB.exe), as the database manager runs
// it: SqlLocalDB DELETE <instance>. A LocalDB instance is the database stand-in's server folder of
// "(localdb)\<instance>" (stubs/OleDb), and deleting the instance removes that folder with its
// databases. No other command is served.
using System;
using System.IO;

static class SqlLocalDB
{
    static int Main(string[] args)
    {
        string command = args.Length == 2 ? args[0].ToLowerInvariant() : "";
        if (command != "delete" && command != "d")
        {
            Console.Error.WriteLine("usage: SqlLocalDB delete <instance>");
            return 1;
        }
        string folder = TSql.ServerFolder(@"(localdb)\" + args[1]);
        try
        {
            Directory.Delete(folder, true);
            Console.WriteLine("LocalDB instance \"" + args[1] + "\" deleted.");
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("Delete of LocalDB instance \"" + args[1] + "\" failed because of the following error: " + e.Message);
            return 1;
        }
    }
}
