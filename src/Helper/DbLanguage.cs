namespace Database.Helper
{
    public static class DbLanguage
    {
        /// <summary>
        /// Returns the text in the requested language, else in defaultLanguage, else null; null for
        /// a null text.
        /// </summary>
        public static string GetContent(TblLanguage text, string language, string defaultLanguage)
        {
            if (text == null) return null;
            return getItem(text, language) ?? getItem(text, defaultLanguage);
        }

        private static string getItem(TblLanguage text, string langIsoCode)
        {
            // Same matching as DbImage and DbVideo: only the first letter is upper-cased.
            switch (langIsoCode.Substring(0, 1).ToUpperInvariant() + langIsoCode.Substring(1))
            {
                case "Ar": return text.Ar;
                case "De": return text.De;
                case "En": return text.En;
                case "Es": return text.Es;
                case "Fr": return text.Fr;
                case "It": return text.It;
                case "Pt": return text.Pt;
                case "Tr": return text.Tr;
                case "Zh": return text.Zh;
                default: return null;
            }
        }
    }
}
