/*
 * Stores the assembly and module passed to SetModuleAsm; Logger reads both for file names and the
 * version.
 */
using System.Reflection;

namespace J790.Main
{
    static public class Utils
    {
        static internal Assembly asm;
        static internal Module module;

        static public void SetModuleAsm(Assembly asmIn, Module moduleIn)
        {
            asm = asmIn; module = moduleIn;
        }
    }
}
