using System;
using System.IO;
using System.Reflection;

namespace SELLELOR.Controller.Util
{
    /// <summary>
    /// Helpers shared by the settings stores.
    /// </summary>
    public static class CommonMethods
    {
        /// <summary>
        /// True when the file exists; any error counts as missing.
        /// </summary>
        public static bool CheckFileExist(string sFilePath)
        {
            try
            {
                return File.Exists(sFilePath);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The name a stored enum value is written under: its first declared name. Enums whose
        /// members other parts name differently keep the stored names first, and ToString() may
        /// give any of the names of one value.
        /// </summary>
        public static string StoredName(Enum value)
        {
            foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.GetValue(null).Equals(value))
                    return field.Name;
            }
            return value.ToString();
        }
    }
}
