/*
 * Holds fixed English message texts for console output.
 */
namespace J790.Main.Properties
{
    static public class Resources
    {
        static public readonly string sMsg_CmdLineStopping = "Stopping the logger...";
        static public readonly string sMsg_CmdLineAnyExit = "Press Enter to exit.";
    }
}
