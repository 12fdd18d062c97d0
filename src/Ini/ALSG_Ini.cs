/*
 * Stores and reads key/value pairs in an INI file through the Windows profile-string API. The
 * constructor fixes the full file path once, from the folder DataLocation reports plus the given
 * name, and every later read, write and check targets that same file. Values are read through a
 * 255-character buffer.
 */
using System.Text;

using System.Runtime.InteropServices;

using ValueFormat;





namespace Ini
{ 
    #region IniFile

    /// <summary>
    /// Create a New INI file to store or load data
    /// </summary>
    public class IniFile
    {
        private string mFileName;
        private string mFilePath;
        private DataLocation dataLocation;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// The path is built before createAppDataFolder is called, and aFileName is joined to it
        /// with a backslash, so a bare name lands inside that folder.
        /// </summary>
        public IniFile(string aFileName)
        {
            dataLocation = new DataLocation();
            mFilePath = dataLocation.getDataStoragePath();
            mFileName = mFilePath + "\\" + aFileName;
            dataLocation.createAppDataFolder();
        }


        /// <summary>
        /// With a null default, GetPrivateProfileString copies nothing for a missing section or
        /// key, so 0 means absent; a key with an empty value also copies 0 characters and is
        /// reported as false.
        /// </summary>
        public bool CheckSection(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, null, temp, 255, mFileName);
            if (i == 0) return false;
            else return true;
        }



        public string getIniFileName()
        {
            return mFileName;
        }

        public string getIniFilePath()
        {
            return mFilePath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.mFileName);
        }

        /// <summary>
        /// A missing key yields Default; a longer value comes back cut to 254 characters by the
        /// buffer size.
        /// </summary>
        public string IniReadValue(string Section, string Key, string Default)
        {
            StringBuilder retVal = new StringBuilder(255);
            GetPrivateProfileString(Section, Key, Default, retVal, 255, mFileName);
            return retVal.ToString();
        }
    }

    #endregion
}
