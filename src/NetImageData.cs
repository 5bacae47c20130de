/*
 * Holds one image with its URL, file name, user-given name, capture time and size text.
 */
using System;
using System.Drawing;

namespace kawauso
{
    public class NetImageData
    {
        public System.Drawing.Image img;
        public string url = "";
        public string fname = "";   // ファイル名
        public string name = "";    // ユーザが入力する画像名
        public DateTime? dateUpdate;  // ファイルの撮影日時（更新日扱い）
        public string size = "";
    }
}
