/*
 * Provides geographic helpers for points given as latitude and longitude in degrees: the length of
 * a path in kilometres, and the box that encloses a set of points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Exchange.Export;

namespace Database.Helper
{
    public static class DbGeo
    {
        public static double Distance(List<ExVector> coordinates)
        {
            double distance = 0;

            // The loop pairs each point with its predecessor, so a list with zero or one point
            // gives 0.
            for (int i = 1; i < coordinates.Count; i++)
            {
                var currentDistance = Distance(coordinates[i - 1], coordinates[i]);
                // Acos yields NaN when rounding pushes its argument just above 1, as can happen
                // for identical points, so such segments are skipped to keep the sum a number.
                if (!double.IsNaN(currentDistance)) distance += currentDistance;
            }

            return distance;
        }

        /// Distance between two locations in kilometers
        public static double Distance(ExVector v1, ExVector v2)
        {
            double theta = v1.Lon - v2.Lon;

            double dist = Math.Acos(Math.Sin(Deg2Rad(v1.Lat)) * Math.Sin(Deg2Rad(v2.Lat)) + Math.Cos(Deg2Rad(v1.Lat)) *
                                    Math.Cos(Deg2Rad(v2.Lat)) * Math.Cos(Deg2Rad(theta)));
            dist = Rad2Deg(dist);
            // Multiplying by 60 minutes per degree, 1.1515 miles per minute and 1.609344 km per
            // mile turns 1 degree of arc into about 111.19 km.
            dist = dist * 60 * 1.1515 * 1.609344;

            return dist;
        }

        private static double Rad2Deg(double rad)
        {
            return (rad / Math.PI * 180.0);
        }

        private static double Deg2Rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }

        public static Exchange.Export.ExBoundingBox GetBoundingBox(TblRectangle dbRectangle)
        {
            if (dbRectangle == null) return null;
            return new Exchange.Export.ExBoundingBox() {LeftTop = dbRectangle.LeftTop, RightBotton = dbRectangle.RightBotton};
        }

        public static TblRectangle GetRechtangelBox(List<ExVector> coordinates)
        {
            if (coordinates == null || coordinates.Count == 0) return null;
            var minLat = coordinates.Min(e => e.Lat);
            var minLon = coordinates.Min(e => e.Lon);
            var maxLat = coordinates.Max(e => e.Lat);
            var maxLon = coordinates.Max(e => e.Lon);

            // For example, points (lat 48, lon 11) and (lat 47, lon 12) give LeftTop lon 11, lat
            // 48 and RightBotton lon 12, lat 47.
            return new TblRectangle() {LeftTop = new ExVector() {Lon = minLon, Lat = maxLat}, RightBotton = new ExVector() {Lon = maxLon, Lat = minLat}};
        }
    }
}
