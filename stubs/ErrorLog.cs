// Stand-in for the host program's ErrorLog: one line an event in ErrorLog.txt in the temp folder.
using System;
using System.IO;

namespace Com.HP.App.HPAppTools
{
    public class ErrorLog
    {
        public static void WriteEvent(int errorVersion, int eventType, string message)
        {
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "ErrorLog.txt"),
                DateTime.Now.ToString("s") + "\t" + errorVersion + "\t" + eventType + "\t" + message + Environment.NewLine);
        }
    }
}
