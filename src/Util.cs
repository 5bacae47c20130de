/*
 * Static helpers for photo metadata and map coordinates, sharing no state. getCreateTime reads an
 * EXIF capture time from an image. setGpsInfo writes GPS tags into a Bitmap, encoding parsed
 * coordinates through LatLong and taking hemisphere letters from their signs. The coordinate
 * helpers take decimal degrees, as numbers or strings, and return metres between points,
 * degree/minute/second text or a linearly shifted datum, while getElevetion asks a remote service
 * for elevations. String inputs parse with the current culture, and parse errors reach the caller
 * everywhere except setGpsInfo.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;

namespace kawauso
{
    class Util
    {
        // 撮影日時
        public static DateTime? getCreateTime(Image img) 
        {
            PropertyItem prop = null;
            try 
            {
                // GetPropertyItem throws when a tag is absent, so the original time is tried only
                // after this lookup fails.
                prop = img.GetPropertyItem(0x9004);    //PropertyTagExifDTDigitized
            }
            catch
            {
                try
                {
                    prop = img.GetPropertyItem(0x9003);    //PropertyTagExifDTOrig
                }
                catch
                {
                    //撮影日時のとれない画像かもしれないときは何もしないことにする
                }
            }
            // The value is ASCII with trailing nuls. Text not matching the exact pattern throws
            // FormatException out of this method, and null is returned only when neither tag
            // exists.
            if (prop != null)
            {
                String dtStr = System.Text.Encoding.ASCII.GetString(prop.Value);
                dtStr = dtStr.Trim('\0');
                return DateTime.ParseExact(dtStr, "yyyy:MM:dd HH:mm:ss", null); 
            }
            return null;
        }

        /// <summary>
        /// Only 90, 180 and 270 rotate; any other value, including 0, negatives or 360, returns no
        /// rotation.
        /// </summary>
        public static System.Drawing.RotateFlipType convertRotation(int rotation)
        {
            System.Drawing.RotateFlipType flipType = System.Drawing.RotateFlipType.RotateNoneFlipNone;
            switch (rotation)
            {
                case 90:
                    flipType = System.Drawing.RotateFlipType.Rotate90FlipNone;
                    break;
                case 180:
                    flipType = System.Drawing.RotateFlipType.Rotate180FlipNone;
                    break;
                case 270:
                    flipType = System.Drawing.RotateFlipType.Rotate270FlipNone;
                    break;

            } 
            return flipType;
        }

        // 渡された緯度、経度から距離を算出します
        public static Double distance( decimal  lat1x,decimal lon1x,decimal  lat2x,decimal  lon2x)
        {
            // Returns metres, and the absolute differences make argument order irrelevant. For
            // example, from (0,0) to (0,1), lat2tmp=0, so Dy=0, Dx=1, Sy=6378137 and
            // lonrad≈0.0174533, giving about 111319 m.
            Double lat1 = (Double)lat1x * Math.PI / 180; // 緯度１を弧度法（ラジアン単位）に変換する
            Double lon1 = (Double)lon1x * Math.PI / 180; // 経度１を弧度法（ラジアン単位）に変換する
            Double lat2 = (Double)lat2x * Math.PI / 180; // 緯度２を弧度法（ラジアン単位）に変換する
            Double lon2 = (Double)lon2x * Math.PI / 180; // 経度２を弧度法（ラジアン単位）に変換する
            Double lat2tmp, latrad, lonrad, Dx, Dy, Sx, Sy, oldD;

            // 緯度、経度の差を求める
            latrad = Math.Abs(lat1 - lat2);
            lonrad = Math.Abs(lon1 - lon2);

            // 緯度、経度の平均を求める
            lat2tmp = lat1 + (lat2 - lat1) / 2;

            // 赤道半径をＹ（東西方向の距離）、極半径をＸ（南北方向の距離）の単位をｍに直し地球上の２点間を長さを求める
            //sin(lat * π / 180 )
            Dy = Math.Sin(lat2tmp);
            // The cosine of the mean latitude shrinks the east-west term toward the poles.
            Dx = Math.Cos(lat2tmp);
            Sx = 6335439 / Math.Sqrt(Math.Pow((1 - 0.006694 * Math.Pow(Dy, 2)), 3));
            Sy = 6378137 / Math.Sqrt(1 - 0.006694 * Math.Pow(Dy, 2));

            // Combines the north-south arc Sx*latrad and the east-west arc Sy*Dx*lonrad as the two
            // legs of a right triangle.
            oldD = Math.Sqrt(Math.Pow(Sx * latrad, 2) + Math.Pow(Sy * Dx * lonrad, 2));

            return oldD;
        }

        public static Double distance(string lat1, string lon1, string lat2, string lon2)
        {
            // Decimal.Parse throws FormatException on text it cannot read.
            return distance(Decimal.Parse(lat1), Decimal.Parse(lon1), Decimal.Parse(lat2), Decimal.Parse(lon2));
        }


        /// <summary>
        /// アルパスラボの変換サービスから標高を得るサブルーチンです
        /// </summary>
        public static String[] getElevetion(string str)
        {
            String xml;
            using (WebClient wc = new WebClient())
            {
                // The points string goes in the p form field. WebClient throws WebException on
                // network or HTTP errors, and the using block disposes the client.
                xml = wc.UploadString("http://api.alpslab.jp/v1/level", "appid=guest&p=" + str);
            }

            // Takes the text between the first <level> and the first </level, assuming both are
            // present. It then splits that text on single spaces, so "12.3 45.6" gives two
            // entries.
            int dIndex = xml.IndexOf("<level>");
            int eIndex = xml.IndexOf("</level");

            int dLen = "<level>".Length;
            int eLen = "</level>".Length;

            xml = xml.Substring((dIndex + dLen), eIndex - (dIndex + dLen));

            return xml.Split(' ');
        }

        // 十進の度から度分秒表記に変換
        public static void convert10to60_2(string oldlat, string oldlng, out string newlat, out string newlng)
        {
            //秒バージョン
            convert10to60(System.Double.Parse(oldlat), System.Double.Parse(oldlng), out newlat, out newlng);
            //小数点まで拾ったバージョン
            double degree, minute, second, value, roundedSecond;
            // Overwrites the values from convert10to60 with packed digits. For example 35.5 gives
            // 35 degrees, 30 minutes, 0 seconds, so the result is "35.3000".
            value = System.Double.Parse(oldlat);
            // Floor rounds toward minus infinity, so -35.25 gives degree -36, fraction 0.75 and
            // minute 45.
            degree = System.Math.Floor(value);
            minute = System.Math.Floor((value - degree) * 60 % 60);
            second = (value - degree) * 3600 - minute * 60;
            // Seconds keep up to two decimals and lose their point, so the digit count varies. For
            // example, 35.681 gives minute 40, seconds 51.6 and result "35.40516", while 139.75
            // gives "139.4500".
            roundedSecond = System.Math.Round(second * 100) / 100;
            newlat = degree + "." + (minute < 10 ? "0" : "") + minute + (roundedSecond < 10 ? "0" : "") + roundedSecond.ToString().Replace(".", "");
            // Longitude repeats the same steps as latitude.
            value = System.Double.Parse(oldlng);
            degree = System.Math.Floor(value);
            minute = System.Math.Floor((value - degree) * 60 % 60);
            second = (value - degree) * 3600 - minute * 60;
            roundedSecond = System.Math.Round(second * 100) / 100;
            newlng = degree + "." + (minute < 10 ? "0" : "") + minute + (roundedSecond < 10 ? "0" : "") + roundedSecond.ToString().Replace(".", "");
        }

        // 十進の度から度/分/秒表記に変換
        public static void convert10to60(double oldlat, double oldlng, out string newlat, out string newlng)
        {
            // Seconds are rounded to two decimals and joined with slashes, so 35.5 gives "35/30/0"
            // and 35.681 gives "35/40/51.6".
            double value, degree, minute;
            value = oldlat;
            degree = System.Math.Floor(value);
            minute = System.Math.Floor((value - degree) * 60 % 60);
            var second = System.Math.Round(((value - degree) * 3600 - minute * 60) * 100) / 100;
            newlat = degree + "/" + minute + "/" + second;

            value = oldlng;
            degree = System.Math.Floor(value);
            minute = System.Math.Floor((value - degree) * 60 % 60);
            second = System.Math.Round(((value - degree) * 3600 - minute * 60) * 100) / 100;
            newlng = degree + "/" + minute + "/" + second;
        }

        /// <summary>
        /// WGS84測地系から日本測地系へ変換
        /// </summary>
        /// <param name="oldlat">WGS84測地系緯度</param>
        /// <param name="oldlng">WGS84測地系経度</param>
        /// <param name="newlat">日本測地系緯度</param>
        /// <param name="newlng">日本測地系経度</param>
        public static void convertWGS842ToTokyo(string oldlat, string oldlng, out Double newlat, out Double newlng)
        {
            // Each output is its input plus a linear mix of both inputs and a constant, applied
            // once. For example, 35 and 139 give about 34.996714 and 139.003114.
            Double tokyoX, tokyoY;
            Double WGS84X, WGS84Y;
            WGS84X = Double.Parse(oldlat);
            WGS84Y = Double.Parse(oldlng);
            //'WGS84変換パラメータ
            Double Tokyo_dif_X = 0.00010696;
            Double Tokyo_dif_Y = -0.000017467;
            Double Tokyo_dif2_X = 0.000046047;
            Double Tokyo_dif2_Y = 0.000083049;
            Double Tokyo_dif_Z = -0.004602;
            Double Tokyo_dif_Z2 = -0.010041;

            tokyoX = WGS84X + Tokyo_dif_X * WGS84X + Tokyo_dif_Y * WGS84Y + Tokyo_dif_Z;
            tokyoY = WGS84Y + Tokyo_dif2_X * WGS84X + Tokyo_dif2_Y * WGS84Y + Tokyo_dif_Z2;

            newlat = (tokyoX);
            newlng = (tokyoY);
        }

        /// <summary>
        /// Writes the GPS version, latitude, longitude, their hemisphere letters and an optional
        /// altitude with its above/below sea level reference into bmp. One PropertyItem is reused,
        /// so each SetPropertyItem must run before its fields are reassigned. Exceptions are only
        /// printed, which leaves any tags already set in place.
        /// </summary>
        public static void setGpsInfo(Bitmap bmp, string lat, string lng, string ele, PropertyItem PI)
        {
            Encoding enc = System.Text.Encoding.ASCII;
            try
            {
                // Both strings are parsed before any tag is written, so a bad coordinate leaves
                // the bitmap unchanged.
                LatLong lL = new LatLong();
                //変数にセットします。
                lL.SetLatLong(lat, lng);

                // PropertyItem has no public constructor, so the caller's instance is reused for
                // every tag.
                PI.Id = 0x0000;//IDをセットする
                byte[] b = { 2, 2, 0, 0 };//GPSバージョンを2.2.0.0とする
                PI.Len = 4;//長さは2.2.0.0で4バイト
                PI.Type = 1;//タイプをバイトにして
                PI.Value = b;   // 値を上で定義したbyte配列にし
                bmp.SetPropertyItem(PI);//セットする
                PI.Id = LatLong.EXIF_GPS_LATITUDE;//IDを緯度にして
                // The arrays carry magnitudes only, and the letter tags carry the sign, matching
                // how SetLatLongFromImage negates on S and W.
                PI.Len = lL.GetLatBytes().Length;//長さは24バイト
                PI.Type = 5;//タイプは無符号分数にして
                PI.Value = lL.GetLatBytes();//値を上で定義したbyte配列にし
                bmp.SetPropertyItem(PI);//セット
                PI.Id = LatLong.EXIF_GPS_LATITUDE_ORIENT;//IDを北緯か南緯にして
                PI.Len = 1;//長さは1バイト
                PI.Type = 2;//タイプはアスキーにして
                // Zero is not greater than zero, so a latitude of exactly 0 is tagged S, and a
                // longitude of 0 below is tagged W.
                if (lL.LatDec > 0)
                {
                    PI.Value = enc.GetBytes("N");//もし緯度が０より大きなら、「北緯」とする
                }
                else
                {
                    PI.Value = enc.GetBytes("S");//もし０より小さいなら、南緯とする
                }

                bmp.SetPropertyItem(PI);//セットする。
                PI.Id = LatLong.EXIF_GPS_LONGITUDE;//IDを経度にして。以下、緯度と同じ
                PI.Len = lL.GetLngBytes().Length;
                PI.Type = 5;
                PI.Value = lL.GetLngBytes();
                bmp.SetPropertyItem(PI);
                PI.Id = LatLong.EXIF_GPS_LONGITUDE_ORIENT;
                PI.Len = 1;
                PI.Type = 2;

                if (lL.LngDec > 0)
                {
                    PI.Value = enc.GetBytes("E");
                }
                else
                {
                    PI.Value = enc.GetBytes("W");
                }
                bmp.SetPropertyItem(PI);

                // A null or empty ele skips both altitude tags.
                if ((ele != null) && (ele != ""))
                {
                    PI.Id = 0x0006;
                    PI.Len = 8;
                    PI.Type = 5;

                    ulong seaLevel;

                    //・アルパスから返却されるのは、現在地より下なら「-30.987」というようにマイナスが入ってるが、
                    //・EXIFで取るときは
                    //・１マイナス以内だと、相対高度： -1m 絶対高度： 4294967295m　となって
                    //・1マイナス以上だと相対高度：　-2m　絶対高度　 4294967295m 、となる。
                    //・従って、計算して求めなくてはならない。
                    double level = double.Parse(ele.Replace("m", ""));
                    // Adding 2^32 puts 1 in the high word as the denominator and the rounded
                    // magnitude in the low word as the numerator, in machine byte order. For
                    // example, "-30.987m" gives 4294967326.987, which rounds to 4294967327 and
                    // reads as 31/1.
                    seaLevel = Convert.ToUInt64((Math.Abs(level) + 4294967296));

                    PI.Value = BitConverter.GetBytes(seaLevel);
                    bmp.SetPropertyItem(PI);
                    // GPSAltitudeRef: 0 above sea level, 1 below.
                    PI.Id = 0x0005;
                    PI.Len = 1;
                    PI.Type = 1;
                    // This is where the sign dropped by Math.Abs is kept, so -30.987 gives 1.
                    PI.Value = new byte[] { (byte)(level < 0 ? 1 : 0) };
                    bmp.SetPropertyItem(PI);

                }

            }catch ( System.Exception ex){
                // Failures are only printed to the console, so callers get no signal that writing
                // stopped.
                System.Console.WriteLine(ex.Message +"\r\n"+ ex.StackTrace);
            }

        }

    }
}
