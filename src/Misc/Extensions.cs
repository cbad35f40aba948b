/*
 * String and reflection helpers, plus ToLocalizedString. It turns guild raid types, enums and
 * booleans into display text using their localization extensions or the GUI resource table.
 */
namespace TorleLix.GUI.Misc
{
    #region Usings

    using System;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using Common;
    using GUI.Properties;

    #endregion

    public static class Extensions
    {
        private static readonly ResourceManager rm = Resources.ResourceManager;

        public static Type[] GetTypesInNamespace(Assembly assembly, string nameSpace)
        {
            // Matches the namespace exactly with an ordinal comparison, so types in nested
            // namespaces are left out.
            return assembly.GetTypes().Where(t => string.Equals(t.Namespace, nameSpace, StringComparison.Ordinal)).ToArray();
        }

        public static bool ContainsIgnoreCase(this string s, string other)
        {
            // A case-insensitive substring test that uses the invariant culture.
            return CultureInfo.InvariantCulture.CompareInfo.IndexOf(s, other, CompareOptions.IgnoreCase) >= 0;
        }

        public static string ToLocalizedString(this object o)
        {
            // Tested first so that this type uses its own localization rather than the general
            // enum branch below.
            if (o is GuildRaidType raidType)
            {
                string lts = GuildRaidTypeExtensions.ToLocalizedString(raidType);
                // If the extension only returned the raw name, the GUI resources are tried under
                // that name. A missing entry falls back to the raw name.
                if (lts == o.ToString())
                {
                    string s = rm.GetString(o.ToString());
                    if (s != null)
                    {
                        return s;
                    }
                }
                return lts;
            }
            if (o is Enum enumValue)
            {
                string lts = EnumExtensions.ToLocalizedString(enumValue);
                if (lts == o.ToString())
                {
                    string s = rm.GetString(o.ToString());
                    if (s != null)
                    {
                        return s;
                    }
                }
                return lts;
            }
            if (o is bool b)
            {
                // Looks up the resource "bool_true" or "bool_false".
                return rm.GetString("bool_" + o.ToString().ToLower());
            }
            // Any other value falls back to its ToString text.
            return o.ToString();
        }
    }
}
