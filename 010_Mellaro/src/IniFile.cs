/*
 * Reads and writes single keys of a Windows ini file through the kernel32 profile-string
 * functions, using the path fixed at construction.
 */
using System.Text;

using System.Runtime.InteropServices;
using System.Windows.Forms;

using Microsoft.Win32;

using System.Data.SqlClient;
using System.Data.Common;

namespace Mellaro
{
    public class IniFile
    {
        public string path;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,string key,string val,string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,string key,string def, StringBuilder retVal,int size,string filePath);

        public IniFile(string INIPath)
        {
            path = INIPath;
        }
        //------------------------------------------------
        public void IniWriteValue(string Section,string Key,string Value)
        {
            WritePrivateProfileString(Section,Key,Value,this.path);
        }
        //-------------------------------------------------
        public string IniReadValue(string Section,string Key)
        {
            // The 255-character buffer caps each value, so longer values come back truncated.
            StringBuilder temp = new StringBuilder(255);
            // A missing section or key returns the empty default passed here, so callers cannot
            // tell it apart from an empty value.
            int i = GetPrivateProfileString(Section,Key,string.Empty, temp,255,this.path);
            
            return temp.ToString();
        }
    }
}
