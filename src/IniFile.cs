/*
 * Reads and writes keys in an INI file at the constructor's path through the Windows profile
 * functions, and can overwrite the whole file with given text. Write turns each argument into
 * NUL-terminated bytes in the system default encoding and passes them to the byte-array import.
 * Read passes plain strings and copies the result out of a fixed-size buffer. GenerateFile reports
 * failure as false instead of throwing. The stored path is the only state the methods share.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;

namespace Launcher
{
    public class IniFile
    {
        private string m_Path;

        #region wrap function
        /// <summary>
        /// Taking byte arrays lets Write choose the exact bytes that reach the native call instead
        /// of relying on string marshaling.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(byte[] section,
            byte[] key, byte[] val, string filePath);
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section,
            string key, string defVal, StringBuilder retVal,
            int inSize, string filePath);
        #endregion

        public IniFile(string InPath)
        {
            m_Path = InPath;
        }

        public long Write(string section, string key, string val)
        {
            byte[] bSection = ConvertToDefaultBytes(section, Encoding.UTF8);
            byte[] bKey = ConvertToDefaultBytes(key, Encoding.UTF8);
            byte[] bVal = ConvertToDefaultBytes(val, Encoding.UTF8);
            // The native return value is passed back unchanged.
            return WritePrivateProfileString(bSection, bKey, bVal, m_Path);
        }

        public string Read(string section, string key, string defVal)
        {
            // Capacity of the result buffer in characters; the API cuts off any longer value to
            // fit.
            int nSize = 32767;

            StringBuilder retVal = new StringBuilder(nSize);
            // When the section or key is missing, the API copies defVal into retVal, so defVal is
            // returned.
            GetPrivateProfileString(section, key, defVal, retVal, nSize, m_Path);

            return retVal.ToString();
        }

        public bool GenerateFile(string inSettings)
        {
            try
            {
                // The false argument truncates any existing file instead of appending to it.
                StreamWriter writer = new StreamWriter(m_Path, false, Encoding.Default);
                writer.Write(ConvertToDefault(inSettings, Encoding.UTF8));

                writer.Flush();
                writer.Close();

                return true;
            }
            catch (Exception e)
            {
                // Any exception, such as a missing directory or denied access, is logged to the
                // console and turned into a false result.
                Console.WriteLine(" Generate ini file failed : {0}", e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Encodes in InCode, converts the bytes to the default encoding and decodes them.
        /// Characters the default encoding can't represent come back replaced. When InCode is
        /// already the default, the bytes are decoded as they are.
        /// </summary>
        private string ConvertToDefault(string InStr, Encoding InCode)
        {
            byte[] bStr = InCode.GetBytes(InStr);
            byte[] bStrRet = bStr;
            if (InCode != Encoding.Default)
            {
                bStrRet = Encoding.Convert(InCode, Encoding.Default, bStr);
            }
            return Encoding.Default.GetString(bStrRet);
        }
        private byte[] ConvertToDefaultBytes(string InStr, Encoding InCode)
        {
            string sDefaultStr = ConvertToDefault(InStr, InCode);
            // The profile API reads each argument up to a NUL, so one ends the bytes.
            return Encoding.Default.GetBytes(sDefaultStr + "\0");
        }
        private byte[] ConvertToUTF8(string InStr, Encoding InCode)
        {
            byte[] bStrs = InCode.GetBytes(InStr);
            byte[] bStrsRet = bStrs;
            if (InCode != Encoding.UTF8)
            {
                bStrsRet = Encoding.Convert(InCode, Encoding.UTF8, bStrs);
            }
            return bStrsRet;
        }
    }
}
