/*
 * Maps stored video records to exported link and type pairs, and selects the language variant of a
 * localized video. GetLocalizedVideoItem tries the requested language code through getItem, then
 * the default code.
 */
using System;

namespace Database.Helper
{
    public static class DbVideo
    {
        public static Exchange.Export.ExVideoItem GetVideoItem(TblVideo video)
        {
            if (video == null) return null;
            return new Exchange.Export.ExVideoItem() {Link = video.Link, VideoType = video.VideoType};
        }

        public static Exchange.Export.ExVideoItem GetLocalizedVideoItem(TblLocalizedVideo video,
            string langIsoCode, string defaultLang)
        {
            if (video == null) return null;
            var item = getItem(video, langIsoCode);
            // The fallback also runs when the requested language is known but its video slot is
            // empty, because GetVideoItem returns null for a missing record; if both lookups fail,
            // the result is null.
            if (item == null) item = getItem(video, defaultLang);

            return item;
        }

        private static Exchange.Export.ExVideoItem getItem(TblLocalizedVideo video, string langIsoCode)
        {
            Exchange.Export.ExVideoItem item = null;
            // Only the first letter is upper-cased, so "de" and "De" match "De" but "DE" does not;
            // an empty code throws from Substring, and an unknown code leaves item null.
            switch (langIsoCode.Substring(0, 1).ToUpperInvariant() + langIsoCode.Substring(1))
            {
                case "Ar":
                    item = GetVideoItem(video.Ar);
                    break;
                case "De":
                    item = GetVideoItem(video.De);
                    break;
                case "En":
                    item = GetVideoItem(video.En);
                    break;
                case "Es":
                    item = GetVideoItem(video.Es);
                    break;
                case "Fr":
                    item = GetVideoItem(video.Fr);
                    break;
                case "It":
                    item = GetVideoItem(video.It);
                    break;
                case "Pt":
                    item = GetVideoItem(video.Pt);
                    break;
                case "Tr":
                    item = GetVideoItem(video.Tr);
                    break;
                case "Zh":
                    item = GetVideoItem(video.Zh);
                    break;
            }

            return item;
        }
    }
}
