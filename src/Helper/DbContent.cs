/*
 * Turns a stored content record into the exported content object for one requested language.
 * GetContent picks which fields to read from the record's content type. It resolves text and MP3
 * links through DbLanguage.GetContent, passing the requested and the default language. It resolves
 * localized media through DbImage and DbVideo, which try the requested language and then the
 * default one. Localized image and video records are exported under the plain Image and Video
 * types.
 */
using Exchange.Enums;

namespace Database.Helper
{
    public static class DbContent
    {
        public static Exchange.Export.ExContent GetContent(TblContent dbContent, string language, string defaultLanguage)
        {
            // A missing record yields null rather than an empty content object, so callers must
            // check the result.
            if (dbContent == null) return null;
            // The stored type is copied up front, and only the localized image and video cases
            // overwrite it below.
            var content = new Exchange.Export.ExContent() {ContentType = dbContent.ContentType};
            switch (dbContent.ContentType)
            {
                case EnumContentType.Audio:
                    // Without a localized MP3 set, the background MP3 link is used as it is, with
                    // no language lookup; if Audio itself is null, Content stays null.
                    if (dbContent.Audio?.Mp3Link == null)
                    {
                        content.Content = dbContent.Audio?.Mp3LinkBackground;
                    }
                    else
                    {
                        content.Content = DbLanguage.GetContent(dbContent.Audio.Mp3Link, language, defaultLanguage);
                    }
                    // The companion for audio prefers the high-resolution image, then the low one,
                    // and falls back to the localized text only when neither image exists.
                    content.AdditionalContent = dbContent.Image?.ImageHigh ?? dbContent.Image?.ImageLow ??
                                                DbLanguage.GetContent(dbContent.Content, language, defaultLanguage);
                    content.CustomFlag = dbContent.AutoPlay;
                    
                    break;
                case EnumContentType.ImageAudio:
                case EnumContentType.Image:
                    content.Content = dbContent.Image?.ImageHigh ?? dbContent.Image?.ImageLow;
                    content.AdditionalContent = DbLanguage.GetContent(dbContent.Content, language, "De");
                    break;
                case EnumContentType.Video:
                    content.Content = dbContent.Video.Link;
                    content.CustomFlag = dbContent.AutoPlay;
                    break;
                // This picks the audio the same way as the Audio case but sets no additional image
                // or text.
                case EnumContentType.VideoAudio:
                    if (dbContent.Audio?.Mp3Link == null)
                    {
                        content.Content = dbContent.Audio?.Mp3LinkBackground;
                    }
                    else
                    {
                        content.Content = DbLanguage.GetContent(dbContent.Audio.Mp3Link, language, defaultLanguage);
                    }
                    content.CustomFlag = dbContent.AutoPlay;
                    break;
                case EnumContentType.LocalizedImage:
                    var image = DbImage.GetLocalizedImageItem(dbContent.LocalizedImage, language, defaultLanguage);
                    content.Content = image?.Heigh;
                    content.AdditionalContent = DbLanguage.GetContent(dbContent.Content, language, "De");
                    // The type is rewritten to Image so consumers need no separate path for
                    // localized images; Content holds the high-resolution link of the chosen
                    // language, or null.
                    content.ContentType = EnumContentType.Image;
                    break;
                case EnumContentType.LocalizedVideo:
                    var video = DbVideo.GetLocalizedVideoItem(dbContent.LocalizedVideo, language,
                        defaultLanguage);
                    content.Content = video?.Link;
                    content.CustomFlag = dbContent.AutoPlay;
                    // The type is rewritten to Video for the same reason, with Content holding the
                    // link of the chosen language variant.
                    content.ContentType = EnumContentType.Video;
                    break;
                case EnumContentType.VashTour:
                    content.Content = dbContent.PanoImage.Folder;
                    break;
                case EnumContentType.Text:
                // Text and every type not listed above export only the localized text.
                default:
                    content.Content = DbLanguage.GetContent(dbContent.Content, language, defaultLanguage);
                    break;
            }
            return content;
        }
    }
}
