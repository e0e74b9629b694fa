/*
 * Each content row goes through DbContent.GetContent, which turns it into a flat ExContent for the
 * requested language with German as the fallback. A three-point route then goes through DbGeo to
 * get its length and, via GetRechtangelBox and then GetBoundingBox, its box.
 */
using System;
using System.Collections.Generic;
using Database;
using Database.Helper;
using Exchange.Enums;
using Exchange.Export;

namespace Export
{
    /// <summary>
    /// Exports a few content rows built in memory for the language given as the first argument,
    /// then prints the length and box of a short route.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Only the first letter of a code is upper-cased before matching, so "en" selects
            // English, while "EN" matches no language and the fallback "De" is used.
            var language = args.Length > 0 ? args[0] : "De";
            var rows = new List<TblContent>
            {
                new TblContent
                {
                    ContentType = EnumContentType.Text,
                    Content = new TblLanguage {De = "Willkommen am Marienplatz", En = "Welcome to Marienplatz"}
                },
                new TblContent
                {
                    ContentType = EnumContentType.Image,
                    Image = new TblImage {ImageHigh = "rathaus-high.jpg", ImageLow = "rathaus-low.jpg"},
                    Content = new TblLanguage {De = "Das Neue Rathaus", Fr = "Le nouvel hôtel de ville"}
                },
                new TblContent
                {
                    ContentType = EnumContentType.LocalizedVideo,
                    AutoPlay = true,
                    LocalizedVideo = new TblLocalizedVideo
                    {
                        De = new TblVideo {Link = "glockenspiel-de.mp4", VideoType = "mp4"},
                        En = new TblVideo {Link = "glockenspiel-en.mp4", VideoType = "mp4"}
                    }
                }
            };

            foreach (var row in rows)
            {
                // With the default "De", the LocalizedVideo row comes out as plain Video with
                // glockenspiel-de.mp4, and CustomFlag carries its AutoPlay, as ContentTests expect
                // for that kind.
                var export = DbContent.GetContent(row, language, "De");
                Console.WriteLine($"{export.ContentType}: {export.Content} | {export.AdditionalContent} | autoplay {export.CustomFlag}");
            }

            var route = new List<ExVector>
            {
                new ExVector {Lat = 48.1374, Lon = 11.5755},
                new ExVector {Lat = 48.1351, Lon = 11.5820},
                new ExVector {Lat = 48.1394, Lon = 11.5778}
            };
            // Latitude and longitude are bounded separately over all points: LeftTop gets the
            // highest latitude 48.1394 and the lowest longitude 11.5755, and RightBotton gets
            // 48.1351 and 11.5820.
            var box = DbGeo.GetBoundingBox(DbGeo.GetRechtangelBox(route));
            Console.WriteLine($"Route: {DbGeo.Distance(route):F3} km");
            // The route must not be empty: GetRechtangelBox returns null for an empty list, and
            // box.LeftTop would then throw.
            Console.WriteLine($"Box: left top {box.LeftTop.Lat}, {box.LeftTop.Lon}; right bottom {box.RightBotton.Lat}, {box.RightBotton.Lon}");
        }
    }
}
