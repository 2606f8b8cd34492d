/*
 * Keeps settings in an INI file through the Windows profile-string API, with values encrypted on
 * write and decrypted by GetValue. All keys go into the "Settings" section. The reflection methods
 * save and load each instance field under its own name. FilePath can replace the default path
 * before any read or write.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using TaldeRel.Service.DataEncrypterDecrypter;

namespace TaldeRel.Service.INI
{
    internal class INIService
    {
        private const string EncryptionKey = "<settings-encryption-key>";

        private string filePath;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        public INIService()
        {
            // With the system directory on C:, this gives C:\BeldelixLocalService\set.ini. Mono's
            // system directory is empty, and the added "/" makes its root "/".
            filePath = string.Format("{0}{1}\\{2}", Path.GetPathRoot(Environment.SystemDirectory + "/"), "BeldelixLocalService", "set.ini");
        }

        public void Write(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, DataEncrypterDecrypterService.Encrypt(value, EncryptionKey), this.filePath);
        }

        public void SetValue(string key, object value)
        {
            this.Write("Settings", key, value.ToString());
        }

        public void SetObjectValue_Reflection(object obj)
        {
            // Public and private instance fields are both included; a null field value throws
            // NullReferenceException at ToString in SetValue.
            FieldInfo[] fields = obj.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (FieldInfo field in fields)
                SetValue(field.Name, field.GetValue(obj));
        }

        public string GetValue(string key, string defaultValue = "")
        {
            string ret = this.Read("Settings", key);
            return !string.IsNullOrEmpty(ret) ? DataEncrypterDecrypterService.Decrypt(ret, EncryptionKey) : defaultValue;
        }

        public object GetObjectValue_Reflection(object obj)
        {
            FieldInfo[] fields = obj.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            // Each field receives a string, or "" when its key is absent, so a field of any other
            // type makes FieldInfo.SetValue throw ArgumentException.
            foreach (FieldInfo field in fields)
                field.SetValue(obj, this.GetValue(field.Name, ""));

            return obj;
        }

        public string Read(string section, string key)
        {
            // The API copies at most 254 characters plus a terminating null, so longer stored
            // values come back truncated; a missing key yields an empty string.
            var RetVal = new StringBuilder(255);
            int read = GetPrivateProfileString(section, key, "", RetVal, 255, this.filePath);
            return RetVal.ToString();
        }

        public string FilePath
        {
            set
            {
                this.filePath = value;
            }
            get
            {
                return this.filePath;
            }
        }
    }
}
