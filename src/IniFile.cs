using System;
using System.Runtime.InteropServices;
using System.Text;

namespace bludiste
{
    /// <summary>
    /// Classes for ini-files
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// WritePrivateProfileString and GetPrivateProfileString treat a relative path as relative
        /// to the Windows directory, not the working directory.
        /// </summary>
        string path;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        public IniFile(string path)
        {
            this.path = path;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, path);
        }

        public string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            // Values longer than 254 characters are cut off. A missing key gives an empty string.
            GetPrivateProfileString(Section, Key, "", temp, 255, path);
            return temp.ToString();
        }

        /// <summary>
        /// Načte hodnotu a převede ji na int
        /// </summary>
        /// <param name="Section">sekce</param>
        /// <param name="Key">klíč</param>
        /// <param name="cislo">načtené číslo</param>
        /// <returns>True, pokud se hodnotu podařilo převést</returns>
        public bool IniReadInt(string Section, string Key, out int cislo)
        {
            string nactene = IniReadValue(Section, Key);
            // A missing key gives "", which fails to parse and returns false with cislo set to 0.
            return Int32.TryParse(nactene, out cislo);
        }

        /// <summary>
        /// Načte hodnotu a převede ji na bool
        /// </summary>
        /// <param name="Section">sekce</param>
        /// <param name="Key">klíč</param>
        /// <param name="hodnota">načtená hodnota</param>
        /// <returns>True, pokud se hodnotu podařilo převést</returns>
        public bool IniReadBool(string Section, string Key, out bool hodnota)
        {
            string nactene = IniReadValue(Section, Key);
            // Only "true" or "false", in any case, parse. Anything else returns false.
            return Boolean.TryParse(nactene, out hodnota);
        }
    }
}
