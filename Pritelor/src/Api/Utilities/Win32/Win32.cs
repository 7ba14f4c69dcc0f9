/*
 * Wraps kernel32 calls so managed code can read a drive's volume serial number and read or write
 * values in INI files. Each public static method fills the buffers or ref arguments that its
 * native call needs and hands back a plain string. No state is kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Pritelor.Api.Utilities.Win32
{
       public class Win32
    {
    


        #region DllImport
        [DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(
        string PathName,
        StringBuilder VolumeNameBuffer,
        UInt32 VolumeNameSize,
        ref UInt32 VolumeSerialNumber,
        ref UInt32 MaximumComponentLength,
        ref UInt32 FileSystemFlags,
        StringBuilder FileSystemNameBuffer,
        UInt32 FileSystemNameSize);


        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]

        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        #endregion

        #region General
    /// <summary>
    /// Constructor por defecto
    /// </summary>
    public Win32()
    {

    }
        #endregion



   

        #region VolumeInformation
        /// <summary>
        /// Metodo para obtener el numero de serie de un disco
        /// </summary>
        /// <param name="driveLetter">Letra a cosultar</param>
        public static string GetVolumeSerial(string driveLetter)
    {
      UInt32 sNo = 0;
      UInt32 mCLength = 0;
      StringBuilder VName = new StringBuilder(256);
      UInt32 VFlags = 0;
      StringBuilder SysName = new StringBuilder(256);
      // The caller passes a bare letter: "C" becomes "C:\".
      driveLetter += ":\\";
      // The native return value is not checked, so if the call fails, sNo stays 0 and "0" is
      // returned.
      Win32.GetVolumeInformation(driveLetter, VName, (UInt32)VName.Capacity, ref sNo, ref mCLength, ref VFlags, SysName, (UInt32)SysName.Capacity);
      // The serial is formatted as an unsigned decimal number, not as hex.
      return Convert.ToString(sNo);
    }

        #endregion

        #region INI File
        public static void IniWriteValue(string Section, string Key, string Value, string Path)
    {
      WritePrivateProfileString(Section, Key, Value, Path);
    }


    public static string IniReadValue(string Section, string Key, string Path)
    {
      StringBuilder retVal = new StringBuilder(255);
      // A missing key gives the empty default. Values longer than the 255-character buffer come
      // back truncated.
      GetPrivateProfileString(Section, Key, "", retVal, 255, Path);
      return retVal.ToString();
    }
        #endregion

  }
}
