/*
 * Defines an assembly-level attribute holding one flag and reads it back from the executing
 * assembly; IsRalveTroSoftware returns false when the attribute is absent, otherwise the stored
 * flag.
 */
using System;
using System.Linq;

namespace LanguageHelper
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class AssemblyRalveTro : Attribute
    {
        public bool IsRalveTro { get; private set; }
        public AssemblyRalveTro(bool isRalveTro)
        {
            IsRalveTro = isRalveTro;
        }

        public static bool IsRalveTroSoftware()
        {
            var att = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyRalveTro), false).FirstOrDefault() as AssemblyRalveTro;
            return att != null && att.IsRalveTro;
        }
    }
}
