/*
 * Checks how DbImage and DbVideo pick a variant from a localized container. The requested language
 * comes first, then the default, then null. Only the first letter of a code is case-folded, so
 * casing decides whether a listed code matches at all.
 */
using Database;
using Database.Helper;
using Xunit;

namespace Database.Tests
{
    public class LocalizedItemTests
    {
        /// <summary>
        /// Only German and English are set, so any other code has to fall back.
        /// </summary>
        private static readonly TblLocalizedImage Image = new TblLocalizedImage
        {
            De = new TblImage {ImageHigh = "de-high.jpg", ImageLow = "de-low.jpg"},
            En = new TblImage {ImageHigh = "en-high.jpg", ImageLow = "en-low.jpg"}
        };

        /// <summary>
        /// Only German and Turkish are set.
        /// </summary>
        private static readonly TblLocalizedVideo Video = new TblLocalizedVideo
        {
            De = new TblVideo {Link = "de.mp4", VideoType = "mp4"},
            Tr = new TblVideo {Link = "tr.mp4", VideoType = "mp4"}
        };

        [Fact]
        public void PicksTheLanguageVariantElseTheDefault()
        {
            var image = DbImage.GetLocalizedImageItem(Image, "En", "De");
            Assert.Equal("en-high.jpg", image.Heigh);
            Assert.Equal("en-low.jpg", image.Low);
            // French is not set, so the default German image is returned.
            Assert.Equal("de-high.jpg", DbImage.GetLocalizedImageItem(Image, "Fr", "De").Heigh);

            var video = DbVideo.GetLocalizedVideoItem(Video, "Tr", "De");
            Assert.Equal("tr.mp4", video.Link);
            Assert.Equal("mp4", video.VideoType);
            Assert.Equal("de.mp4", DbVideo.GetLocalizedVideoItem(Video, "Es", "De").Link);
        }

        [Fact]
        public void MatchesOnlyTheFirstLetterCasingOfListedCodes()
        {
            // "en" becomes "En" and matches. "EN" stays "EN", matches nothing and falls to "De". A
            // default of "de" still matches as "De".
            Assert.Equal("en-high.jpg", DbImage.GetLocalizedImageItem(Image, "en", "De").Heigh);
            Assert.Equal("de-high.jpg", DbImage.GetLocalizedImageItem(Image, "EN", "De").Heigh);
            Assert.Equal("de.mp4", DbVideo.GetLocalizedVideoItem(Video, "Ru", "de").Link);
            // When both the language and the default are missing, the result is null.
            Assert.Null(DbVideo.GetLocalizedVideoItem(Video, "Ru", "En"));
            Assert.Null(DbImage.GetLocalizedImageItem(null, "En", "De"));
        }
    }
}
