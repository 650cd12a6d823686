/*
 * Writes each message with a sortable local timestamp to the console and to a log file that is
 * appended to. Call Utils.SetModuleAsm first, then Start, since Write and Stop rely on the writer
 * that Start opens.
 */
using System;
using System.IO;

namespace J790.Main
{
    static public class Logger
    {
        static StreamWriter sw;

        static public void Start(string[] saArg, bool bCfg)
        {
            string sName = Utils.module + ".log", sCfg = Utils.module + ".cfg";
            // If the config file exists, its trimmed text replaces the default log path.
            if (bCfg && File.Exists(sCfg)) sName = File.ReadAllText(sCfg).Trim();
            sw = new StreamWriter(sName, true) { AutoFlush = true };
            Write("Start " + Utils.asm.GetName().Version + " " + string.Join(" ", saArg));
        }

        static public void Stop()
        {
            Write("Stop");
            sw.Close();
        }

        static void Write(string sMsg)
        {
            sMsg = DateTime.Now.ToString("s") + " " + sMsg;
            Console.WriteLine(sMsg);
            sw.WriteLine(sMsg);
        }
    }
}
