/*
 * Console entry point: picks a module from the switches, registers the executing assembly with it,
 * and runs the logger until console input arrives before stopping it.
 */
using System;
using J790.Main;
using J790.Main.Properties;

namespace J7983lc
{
    class Program
    {
        static public void Main(string[] saArg)
        {
            Module module = Module.j7983_lc;

            // check cmdline args
            bool bCfg = true;
            for (int i=0; i<saArg.Length; i++)
            {
                // Switches are lowercased, so they match in any case; the full argument array
                // still goes to Logger.Start.
                string sLower = saArg[i].ToLower();
                if (string.Compare(sLower, "/7980")==0) module = Module.j7980;
                else if (string.Compare(sLower, "/nocfg")==0) bCfg = false;
            }
            Utils.SetModuleAsm(System.Reflection.Assembly.GetExecutingAssembly(), module);

            try
            {
                // Console.Read blocks, which keeps logging running until input arrives.
                Logger.Start(saArg, bCfg); Console.Read();
                Console.WriteLine(Resources.sMsg_CmdLineStopping);
                Logger.Stop();
            }
            catch (Exception ex) 
            {
                Console.WriteLine(ex.ToString());
            }

            Console.WriteLine(Resources.sMsg_CmdLineAnyExit);
            // Waits for input again before the process exits.
            Console.Read();
        }
    }
}
