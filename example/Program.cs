using System;
using Vector.CANalyzer.Registry;

namespace Example
{
    /// <summary>
    /// A caller's part: lists every registered window kind, then looks up each module name given
    /// on the command line.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (CLSID id in ClassRegistry.CLSIDs)
            {
                ClassAttributes attrs;
                ClassRegistry.GetClassAttributes(id, out attrs);
                Console.WriteLine("{0} ({1}): \"{2}\" module \"{3}\" types {4} options 0x{5:X} variants 0x{6:X} windows {7}",
                    id, (int)id, attrs.Name, attrs.Assembly, attrs.AllowedApplicationTypes, (int)attrs.AllowedApplicationOptions,
                    (int)attrs.AllowedApplicationVariants, attrs.AllowedWindowTypes);
            }
            foreach (string name in args)
            {
                Console.WriteLine("{0} -> {1}", name, ClassRegistry.GetClassIdByAssemblyName(name));
            }
        }
    }
}
