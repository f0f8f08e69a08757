using System;
using System.Text.RegularExpressions;

namespace Mania
{
    public static class Tools
    {
        /// <summary>
        /// Un nom de dossier de job nouveau à chaque appel.
        /// </summary>
        public static string GetUniqId()
        {
            // A timestamp with one-second resolution plus 8 hex characters of a new GUID, 23
            // characters in all. Two calls in the same second still differ.
            return DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Garde les lettres, les chiffres et le souligné.
        /// </summary>
        public static string RemoveSpecialCharacters(string Text)
        {
            // Null gives an empty string. Accented and other non-ASCII letters are removed too.
            return Regex.Replace(Text ?? string.Empty, "[^a-zA-Z0-9_]", "");
        }

        /// <summary>
        /// L'indentation du config.json à cette profondeur.
        /// </summary>
        public static string Space(int Depth)
        {
            // Two spaces per level, so depth 3 gives 6 spaces.
            return new string(' ', 2 * Depth);
        }
    }
}
