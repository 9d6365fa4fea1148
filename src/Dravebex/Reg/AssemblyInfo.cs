using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Reflection;
namespace Dravebex.Reg
{
    class AssemblyInfo
    {
        public static string AssemblyTitle
        {
            get
            {
                if(!string.IsNullOrEmpty( title ))
                    return title;
                
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    if (!string.IsNullOrEmpty(titleAttribute.Title))
                        return titleAttribute.Title;
                }
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
            set
            {
                title = value;
            }
        }
        
        private static string title;
    }
}
