// Stand-in for the Windows command interpreter (cmd.exe), which the program starts as "cmd" and
// feeds a command line on its standard input (uCOM.fuProcessCommand, e.g. the bcp runs of
// uDB_MSSQL). Each line names a program, quoted or not, and its arguments, split by Windows' rules;
// the program is run with them and waited for. Built-in commands, pipes and redirection are not
// understood. The exit code is the last program's.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

static class Cmd
{
    static int Main()
    {
        int code = 0;
        string line;
        while ((line = Console.In.ReadLine()) != null)
        {
            List<string> args = Split(line);
            if (args.Count == 0) continue;
            try
            {
                // Mono splits Arguments as a POSIX shell does, so each argument is quoted for that.
                var psi = new ProcessStartInfo(args[0], string.Join(" ", args.Skip(1).Select(a => "\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")))
                { UseShellExecute = false };
                using (Process p = Process.Start(psi))
                {
                    p.WaitForExit();
                    code = p.ExitCode;
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("'" + args[0] + "' is not recognized as an internal or external command, operable program or batch file. (" + e.Message + ")");
                code = 9009;
            }
        }
        return code;
    }

    /// <summary>Windows' rules: blanks separate arguments outside double quotes, which are dropped.</summary>
    static List<string> Split(string line)
    {
        var args = new List<string>();
        var cur = new StringBuilder();
        bool quoted = false, any = false;
        foreach (char c in line)
        {
            if (c == '"') { quoted = !quoted; any = true; }
            else if (!quoted && char.IsWhiteSpace(c)) { if (any) args.Add(cur.ToString()); cur.Clear(); any = false; }
            else { cur.Append(c); any = true; }
        }
        if (any) args.Add(cur.ToString());
        return args;
    }
}
