/*
 * Converts between signed decimal degrees and the 24-byte EXIF GPS layout of three rationals:
 * degrees, minutes and seconds. LocToBytes and BytesToLoc are the two directions of that
 * conversion. LatDec and LngDec hold a signed position, which SetLatLongFromImage fills from an
 * image's tags, negating on S or W. GetLatBytes and GetLngBytes encode only magnitudes, so callers
 * write the hemisphere as a separate letter tag.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace kawauso
{

    /********** LatLongクラス ************/
    /********** 緯度経度を扱い易いように加工してくれるクラス *********/
    class LatLong
    {

        /// <summary>
        /// Each _ORIENT id holds the one-letter hemisphere for the value id one above it.
        /// </summary>
        public const int EXIF_GPS_LATITUDE_ORIENT = 1;
        public const int EXIF_GPS_LONGITUDE_ORIENT = 3;
        public const int EXIF_GPS_LATITUDE = 2;
        public const int EXIF_GPS_LONGITUDE = 4;

        /// <summary>
        /// SetLatLongFromImage sets 99.999 and 199.999 here as a no-position marker.
        /// </summary>
        public float LatDec;  //度の部分
        public float LngDec;  //度の部分

        /// <summary>
        /// Writes degrees/1 at bytes 0-7, minutes*100/100 at 8-15 and seconds*100/100 at 16-23, as
        /// ints in machine byte order, with seconds cut to whole seconds. For 35.5, the fraction
        /// 0.5*3600 is 1800 s, so Min=30 and Sup=0, giving 35/1, 3000/100 and 0/100.
        /// </summary>
        public static byte[] LocToBytes(float LocVal)
        {
            //全部0にするじゃん
            byte[] Res = new byte[24];
            Res.Initialize();
            //これは度の部分
            int Dgr = (int)(LocVal);
            int Min;
            //これは「度」の後にきてる数字から「分」の部分だけ抜いて残す式。
            int Sup = (int)(3600 * ((decimal)LocVal - decimal.Truncate((decimal)LocVal)));
            Min = Sup / 60;
            Sup = Sup - (60 * Min);
            //度の部分だけ、念のためバイト配列にして…
            byte[] DgrB = BitConverter.GetBytes(Dgr);
            DgrB.CopyTo(Res, 0);
            // Only the low byte of each denominator is set; 1 and 100 fit in it, and the other
            // three bytes stay zero from the new array.
            Res[4] = 1;
            //分も同じように
            Min = Min * 100;
            byte[] MinB = BitConverter.GetBytes(Min);
            MinB.CopyTo(Res, 8);
            Res[12] = 100;
            Sup = Sup * 100;
            //秒も同じように
            byte[] SupB = BitConverter.GetBytes(Sup);

            SupB.CopyTo(Res, 16);
            Res[20] = 100;
            return Res;
        }

        public byte[] GetLatBytes()
        {
            return LocToBytes(Math.Abs(LatDec));
        }

        public byte[] GetLngBytes()
        {
            return LocToBytes(Math.Abs(LngDec));
        }

        /// <summary>
        /// Sums degrees + minutes/60 + seconds/3600 from the three int pairs, so 35/1, 3000/100 and
        /// 0/100 give 35.5. The result is unsigned and needs at least 24 bytes.
        /// </summary>
        public static float BytesToLoc(byte[] LocBytes)
        {

            float Val1 = (float)BitConverter.ToInt32(LocBytes, 0) / BitConverter.ToInt32(LocBytes, 4);
            float Val2 = (float)BitConverter.ToInt32(LocBytes, 8) / BitConverter.ToInt32(LocBytes, 12);
            float Val3 = (float)BitConverter.ToInt32(LocBytes, 16) / BitConverter.ToInt32(LocBytes, 20);

            return (float)(Val1 + (Val2 / 60d) + (Val3 / 3600d));
        }


        public void SetLatLongFromImage(System.Drawing.Image img)
        {
            byte[] LatRef = null;
            byte[] LngRef = null;
            byte[] LatBytes = null;
            byte[] LngBytes = null;

            // The marker is set first so that any early return of values still leaves it in place
            // when no tags exist.
            LatDec = 99.999f;
            LngDec = 199.999f; // set flag
            try
            {
                LatRef = img.GetPropertyItem(EXIF_GPS_LATITUDE_ORIENT).Value;
                LngRef = img.GetPropertyItem(EXIF_GPS_LONGITUDE_ORIENT).Value;
            }
            catch
            {
                LatRef = null;
                LngRef = null;
            }
            try
            {
                LatBytes = img.GetPropertyItem(EXIF_GPS_LATITUDE).Value;
                LngBytes = img.GetPropertyItem(EXIF_GPS_LONGITUDE).Value;
            }
            catch
            {
                LatBytes = null;
                LngBytes = null;
            }
            try
            {
                if (LatBytes != null)
                {
                    LatDec = BytesToLoc(LatBytes);
                    LngDec = BytesToLoc(LngBytes);
                }

                // LatRef is non-null whenever LngRef is, since both are assigned in one try and
                // nulled together.
                if (LatBytes != null && LngRef != null)
                {
                    if (LngRef[0] == 'W')
                        LngDec = 0 - LngDec;
                    if (LatRef[0] == 'S')
                        LatDec = 0 - LatDec;
                }

            }
            catch
            {
                // Any failure while decoding or signing, such as a short array, restores the
                // marker.
                LatDec = 99.999f;
                LngDec = 199.999f;
            }
        }

        public void SetLatLong(float Latitude, float Longitude)
        {
            LatDec = Latitude;
            LngDec = Longitude;
        }

        public void SetLatLong(string strLat, string strLng)
        {
            // float.Parse uses the current culture and throws on unreadable text.
            LatDec = float.Parse(strLat);
            LngDec = float.Parse(strLng);

        }

    }
}
