/*
 * Tests the static helpers of Util and LatLong: reading dates and positions from, and writing them
 * to, the two JPEGs described below; pure coordinate, distance and rotation conversions; and an
 * elevation lookup answered by LevelService on loopback.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using Xunit;

namespace kawauso {
    /// <summary>
    /// data/gps.jpg and data/orig.jpg are 8x8 gray JPEGs, made once with ImageMagick and exiftool:
    ///   convert -size 8x8 xc:gray -strip gps.jpg
    ///   exiftool -ExifByteOrder=II -DateTimeOriginal="2020:01:02 03:04:05" -CreateDate="2021:06:07 08:09:10"
    ///            -GPSLatitude=35.5 -GPSLatitudeRef=N -GPSLongitude=139.25 -GPSLongitudeRef=W gps.jpg
    ///   orig.jpg the same way, with only -DateTimeOriginal="2020:01:02 03:04:05".
    /// </summary>
    public class UtilTest {

        static Image Load(string name) {
            // Paths are built from the base directory so the data files are found whatever the
            // working directory is; each caller disposes the image.
            return Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name));
        }

        [Fact]
        public void GetCreateTimePrefersDigitizedThenOriginal() {
            using (Image gps = Load("gps.jpg"), orig = Load("orig.jpg"), none = new Bitmap(1, 1)) {
                // gps.jpg has both dates and the digitized one, 2021, wins; orig.jpg has only the
                // original; a fresh 1x1 bitmap has no date tags.
                Assert.Equal(new DateTime(2021, 6, 7, 8, 9, 10), Util.getCreateTime(gps));
                Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), Util.getCreateTime(orig));
                Assert.Null(Util.getCreateTime(none));
            }
        }

        [Fact]
        public void SetLatLongFromImageReadsSignedPosition() {
            LatLong latLong = new LatLong();
            using (Image gps = Load("gps.jpg")) {
                latLong.SetLatLongFromImage(gps);
            }
            Assert.Equal(35.5f, latLong.LatDec);
            // The W reference turns longitude 139.25 into -139.25.
            Assert.Equal(-139.25f, latLong.LngDec);
            using (Image orig = Load("orig.jpg")) {
                latLong.SetLatLongFromImage(orig);
            }
            // An image without GPS tags leaves these fixed values, replacing the earlier position.
            Assert.Equal(99.999f, latLong.LatDec);
            Assert.Equal(199.999f, latLong.LngDec);
            latLong.SetLatLong(-35.5f, -139.25f);
            Assert.Equal(-35.5f, latLong.LatDec);
            Assert.Equal(-139.25f, latLong.LngDec);
        }

        [Fact]
        public void SetGpsInfoWritesPositionAndAltitude() {
            using (Bitmap bmp = (Bitmap)Load("orig.jpg")) {
                Util.setGpsInfo(bmp, "-35.5", "-139.25", "123", bmp.PropertyItems[0]);
                LatLong latLong = new LatLong();
                latLong.SetLatLongFromImage(bmp);
                Assert.Equal(-35.5f, latLong.LatDec);
                Assert.Equal(-139.25f, latLong.LngDec);
                Assert.Equal(new byte[] { 2, 2, 0, 0 }, bmp.GetPropertyItem(0x0000).Value);
                Assert.Equal(new byte[] { 123, 0, 0, 0, 1, 0, 0, 0 }, bmp.GetPropertyItem(0x0006).Value);
            }
        }

        [Fact]
        public void Convert10to60GivesDegreesMinutesSeconds() {
            string lat, lng;
            Util.convert10to60(35.5, 139.6789, out lat, out lng);
            // 0.5 degree is 30 minutes; 0.6789 × 60 = 40.734 gives 40 minutes, and 0.734 × 60 =
            // 44.04 seconds.
            Assert.Equal("35/30/0", lat);
            Assert.Equal("139/40/44.04", lng);
            Util.convert10to60_2("35.5", "139.6789", out lat, out lng);
            // The second form packs the same minutes and seconds after the point, so 35°30'0"
            // becomes 35.3000 and 139°40'44.04" becomes 139.404404.
            Assert.Equal("35.3000", lat);
            Assert.Equal("139.404404", lng);
        }

        [Fact]
        public void ConvertWGS84ToTokyoAtTheGeodeticOrigin() {
            // 日本経緯度原点: 世界測地系 35°39'29.1572" 139°44'28.8759"、日本測地系 35°39'17.5148" 139°44'40.5020"
            double lat, lng;
            Util.convertWGS842ToTokyo("35.6580992", "139.7413544", out lat, out lng);
            // A tolerance of 5e-5 degree is 0.18 arcsecond.
            Assert.Equal(35 + 39 / 60.0 + 17.5148 / 3600, lat, 5e-5);
            Assert.Equal(139 + 44 / 60.0 + 40.5020 / 3600, lng, 5e-5);
        }

        [Fact]
        public void DistanceOfOneDegreeNear35() {
            // The result is in metres: one degree of latitude is about 111 km, and one of
            // longitude at 35° is about cos 35° ≈ 0.82 times that, near 91.3 km.
            Assert.InRange(Util.distance(35m, 139m, 36m, 139m), 110900, 111000);
            Assert.InRange(Util.distance("35", "139", "35", "140"), 91200, 91400);
        }

        [Fact]
        public void ConvertRotationMapsRightAnglesOnly() {
            Assert.Equal(RotateFlipType.Rotate90FlipNone, Util.convertRotation(90));
            Assert.Equal(RotateFlipType.Rotate180FlipNone, Util.convertRotation(180));
            Assert.Equal(RotateFlipType.Rotate270FlipNone, Util.convertRotation(270));
            Assert.Equal(RotateFlipType.RotateNoneFlipNone, Util.convertRotation(0));
            // Only 90, 180 and 270 rotate; 0 and a full 360 both map to no rotation.
            Assert.Equal(RotateFlipType.RotateNoneFlipNone, Util.convertRotation(360));
        }

        [Fact]
        public void GetElevetionGivesOneValueEachPoint() {
            using (LevelService service = new LevelService()) {
                // The default proxy sends Util's request to LevelService, whose nearest samples
                // give 3776 for 35.36,138.73 and 599 for 35.62,139.24.
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", service.Port);
                Assert.Equal(new string[] { "3776", "599" }, Util.getElevetion("35.36,138.73,35.62,139.24"));
            }
        }
    }
}
