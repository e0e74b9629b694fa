/*
 * Pins down DbContent.GetContent for every content kind, using one fully populated row so that
 * each case shows which field that kind reads. The theory always asks for "en" with "De" as
 * default. The facts then remove parts of a row to check fallbacks and null results.
 */
using Database;
using Database.Helper;
using Exchange.Enums;
using Xunit;

namespace Database.Tests
{
    public class ContentTests
    {
        /// <summary>
        /// Every field is set and AutoPlay is true, so a false CustomFlag shows that a kind ignores
        /// AutoPlay. Only Content has English; the mp3 and the localized image exist only in
        /// German.
        /// </summary>
        private static TblContent Row(EnumContentType type) => new TblContent
        {
            ContentType = type,
            AutoPlay = true,
            Content = new TblLanguage {De = "Text de", En = "Text en"},
            Audio = new TblAudio {Mp3Link = new TblLanguage {De = "de.mp3"}, Mp3LinkBackground = "bg.mp3"},
            Image = new TblImage {ImageHigh = "high.jpg", ImageLow = "low.jpg"},
            Video = new TblVideo {Link = "video.mp4"},
            LocalizedImage = new TblLocalizedImage {De = new TblImage {ImageHigh = "de.jpg"}},
            LocalizedVideo = new TblLocalizedVideo {En = new TblVideo {Link = "en.mp4"}},
            PanoImage = new TblPanoImage {Folder = "pano"}
        };

        /// <summary>
        /// Audio, for example, exports the German mp3 and puts the image link, not the text, into
        /// AdditionalContent. LocalizedImage and LocalizedVideo are exported as plain Image and
        /// Video.
        /// </summary>
        [Theory]
        [InlineData(EnumContentType.Text, "Text en", null, EnumContentType.Text, false)]
        [InlineData(EnumContentType.Image, "high.jpg", "Text en", EnumContentType.Image, false)]
        [InlineData(EnumContentType.ImageAudio, "high.jpg", "Text en", EnumContentType.ImageAudio, false)]
        [InlineData(EnumContentType.Audio, "de.mp3", "high.jpg", EnumContentType.Audio, true)]
        [InlineData(EnumContentType.Video, "video.mp4", null, EnumContentType.Video, true)]
        [InlineData(EnumContentType.VideoAudio, "de.mp3", null, EnumContentType.VideoAudio, true)]
        [InlineData(EnumContentType.LocalizedImage, "de.jpg", "Text en", EnumContentType.Image, false)]
        [InlineData(EnumContentType.LocalizedVideo, "en.mp4", null, EnumContentType.Video, true)]
        [InlineData(EnumContentType.VashTour, "pano", null, EnumContentType.VashTour, false)]
        public void ExportsEachContentTypeForTheLanguage(EnumContentType type, string content, string additional,
            EnumContentType exportedType, bool autoPlay)
        {
            // The lower-case "en" still matches, because its first letter is upper-cased before
            // the lookup.
            var export = DbContent.GetContent(Row(type), "en", "De");

            Assert.Equal(exportedType, export.ContentType);
            Assert.Equal(content, export.Content);
            Assert.Equal(additional, export.AdditionalContent);
            Assert.Equal(autoPlay, export.CustomFlag);
        }

        [Fact]
        public void AudioWithoutLocalizedLinkTakesTheBackgroundTrack()
        {
            var row = Row(EnumContentType.Audio);
            row.Audio.Mp3Link = null;
            // In the theory, Audio put the image link into AdditionalContent; once the image is
            // removed, the text takes that place.
            row.Image = null;
            var export = DbContent.GetContent(row, "en", "De");
            Assert.Equal("bg.mp3", export.Content);
            Assert.Equal("Text en", export.AdditionalContent);

            // Without the audio record, Content is null and no exception is thrown.
            row.Audio = null;
            Assert.Null(DbContent.GetContent(row, "en", "De").Content);
        }

        [Fact]
        public void ImageTextFallsBackToGermanWhileTextFallsBackToTheDefault()
        {
            var row = Row(EnumContentType.Image);
            row.Content = new TblLanguage {De = "Hallo", Fr = "Bonjour"};
            // Italian is missing, and the image text falls back to German even though "Fr" is
            // passed as the default.
            Assert.Equal("Hallo", DbContent.GetContent(row, "it", "Fr").AdditionalContent);

            row.ContentType = EnumContentType.Text;
            // Text uses the default that was passed in, so "Bonjour" is returned.
            Assert.Equal("Bonjour", DbContent.GetContent(row, "it", "Fr").Content);
            // When the default is also missing, Text returns null; it does not try German as a
            // further step.
            Assert.Null(DbContent.GetContent(row, "it", "Zh").Content);
            row.Content = null;
            Assert.Null(DbContent.GetContent(row, "it", "Fr").Content);
            // A null row gives a null export, not an empty ExContent.
            Assert.Null(DbContent.GetContent(null, "it", "Fr"));
        }
    }
}
