// Stands in for gdcm.CompositeNetworkFunctions, whose network loop in Debian's libgdcm throws a C++
// exception that ends the process. Declared in the global namespace, so uDICOM's "using gdcm;" finds
// this type first. C-ECHO and C-STORE are handed on to dcmtk's echoscu and storescu (Debian's dcmtk);
// the files to store stay in gdcm's FilenamesType.
using System.Diagnostics;
using gdcm;

public static class CompositeNetworkFunctions
{
    /// <summary>C-ECHO from the calling AE title to the called one; true when the server answers.</summary>
    public static bool CEcho(string remote, ushort portno, string aetitle, string call)
    {
        return Run("echoscu", remote, portno, aetitle, call, string.Empty);
    }

    /// <summary>C-STORE of every file named (uDICOM writes JPEG baseline images, proposed as such); true
    /// when the server stored them all.</summary>
    public static bool CStore(string remote, ushort portno, FilenamesType filenames, string aetitle, string call)
    {
        string sFiles = string.Empty;
        for (int i = 0; i < filenames.Count; i++)
        {
            sFiles += " \"" + filenames[i] + "\"";
        }
        return Run("storescu", remote, portno, aetitle, call, " -xy" + sFiles);
    }

    static bool Run(string tool, string remote, ushort portno, string aetitle, string call, string files)
    {
        ProcessStartInfo info = new ProcessStartInfo(tool,
            "-aet \"" + aetitle + "\" -aec \"" + call + "\" \"" + remote + "\" " + portno + files);
        info.UseShellExecute = false;
        using (Process process = Process.Start(info))
        {
            process.WaitForExit();
            return process.ExitCode == 0;
        }
    }
}
