namespace Exchange.Enums
{
    /// <summary>
    /// Kind of a content row; DbContent.GetContent exports each one differently.
    /// </summary>
    public enum EnumContentType
    {
        Text,
        Image,
        Audio,
        Video,
        ImageAudio,
        VideoAudio,
        LocalizedImage,
        LocalizedVideo,
        VashTour
    }
}
