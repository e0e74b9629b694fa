/*
 * Maps stored image records to exported pairs of high and low links, and selects the language
 * variant of a localized image. GetLocalizedImageItem tries the requested language code through
 * getItem, then the default code.
 */
using System;

namespace Database.Helper
{
    public static class DbImage
    {
        public static Exchange.Export.ExImage GetImageLinks(TblImage image)
        {
            if (image == null) return null;
            return new Exchange.Export.ExImage() {Heigh = image.ImageHigh, Low = image.ImageLow};
        }

        public static Exchange.Export.ExImage GetLocalizedImageItem(TblLocalizedImage image, string langIsoCode, string defaultLang)
        {
            if (image == null) return null;
            var item = getItem(image, langIsoCode);
            // The fallback also runs when the requested language is known but its image slot is
            // empty, because GetImageLinks returns null for a missing record; if both lookups
            // fail, the result is null.
            if (item == null) item = getItem(image, defaultLang);

            return item;
        }

        private static Exchange.Export.ExImage getItem(TblLocalizedImage image, string langIsoCode)
        {
            Exchange.Export.ExImage item = null;
            // Only the first letter is upper-cased, so "en" and "En" match "En" but "EN" does not;
            // an empty code throws from Substring, and an unknown code leaves item null.
            switch (langIsoCode.Substring(0, 1).ToUpperInvariant() + langIsoCode.Substring(1))
            {
                case "Ar":
                    item = GetImageLinks(image.Ar);
                    break;
                case "De":
                    item = GetImageLinks(image.De);
                    break;
                case "En":
                    item = GetImageLinks(image.En);
                    break;
                case "Es":
                    item = GetImageLinks(image.Es);
                    break;
                case "Fr":
                    item = GetImageLinks(image.Fr);
                    break;
                case "It":
                    item = GetImageLinks(image.It);
                    break;
                case "Pt":
                    item = GetImageLinks(image.Pt);
                    break;
                case "Tr":
                    item = GetImageLinks(image.Tr);
                    break;
                case "Zh":
                    item = GetImageLinks(image.Zh);
                    break;
            }

            return item;
        }
    }
}
