/*
 * Checks DbGeo: Distance sums the leg lengths in kilometres, GetRechtangelBox bounds a route, and
 * GetBoundingBox turns that rectangle into the export box. Empty and null inputs give zero or
 * null.
 */
using System.Collections.Generic;
using Database.Helper;
using Exchange.Export;
using Xunit;

namespace Database.Tests
{
    public class GeoTests
    {
        private static ExVector Point(double lat, double lon) => new ExVector {Lat = lat, Lon = lon};

        [Fact]
        public void RouteLengthIsTheSumOfItsLegsInKm()
        {
            // Both legs are one degree long. The leg along longitude at latitude 1 is slightly
            // shorter, so the total is 111.19 plus 111.17, which is 222.36.
            Assert.Equal(111.19, DbGeo.Distance(Point(0, 0), Point(1, 0)), 2);
            Assert.Equal(222.36, DbGeo.Distance(new List<ExVector> {Point(0, 0), Point(1, 0), Point(1, 1)}), 2);
        }

        [Fact]
        public void ShortRoutesAndRepeatedPointsAddNothing()
        {
            // Lists with fewer than two points give 0. A NaN leg, as in the next case, is dropped
            // and not added to the sum.
            Assert.Equal(0, DbGeo.Distance(new List<ExVector>()));
            Assert.Equal(0, DbGeo.Distance(new List<ExVector> {Point(48, 11)}));
            // At this latitude the leg between identical points comes out NaN.
            Assert.Equal(111.19, DbGeo.Distance(new List<ExVector> {Point(2.5, 7), Point(2.5, 7), Point(3.5, 7)}), 2);
        }

        [Fact]
        public void RouteBoxSpansAllPoints()
        {
            var rectangle = DbGeo.GetRechtangelBox(new List<ExVector> {Point(48, 11), Point(47, 13), Point(49, 12)});
            var box = DbGeo.GetBoundingBox(rectangle);

            // Each corner takes its latitude and longitude from different points, so the corners
            // need not be points on the route.
            Assert.Equal(11, box.LeftTop.Lon);
            Assert.Equal(49, box.LeftTop.Lat);
            Assert.Equal(13, box.RightBotton.Lon);
            Assert.Equal(47, box.RightBotton.Lat);
            // An empty list gives no rectangle, and a null rectangle gives no box.
            Assert.Null(DbGeo.GetRechtangelBox(new List<ExVector>()));
            Assert.Null(DbGeo.GetBoundingBox(null));
        }
    }
}
