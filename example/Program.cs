/*
 * Sets the process ID that DebugUtil includes in its log lines, then logs each command-line path's
 * file name and extension.
 */
using System;

namespace EldaVel
{
    public class Program
    {
        static void Main(string[] args)
        {
            DebugUtil.processid = Environment.ProcessId.ToString();
            foreach (string path in args)
            {
                DebugUtil.Log(FileUtil.getFileName(path) + " " + FileUtil.GetExt(path));
            }
        }
    }
}
