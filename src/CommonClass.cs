using System;
using System.Linq;
using System.IO;
namespace RaldaTec
{
    public static class CommonClass
    {
        public static DateTime GetModTime(String file)
        {
            FileInfo fi = new FileInfo(file);
            return fi.LastWriteTime;
        }

        public static Boolean DateTimeEquals(DateTime date1, DateTime date2)
        {
            return (date1.Year == date2.Year && date1.Month == date2.Month && date1.Day == date2.Day && date1.Hour == date2.Hour && date1.Minute == date2.Minute && date1.Second == date2.Second);
        }

        public static byte[] ImageToByte(System.Drawing.Image image)
        {
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        public static System.Drawing.Image ByteToImage(byte[] packet)
        {
            MemoryStream ms = new MemoryStream(packet);
            return System.Drawing.Image.FromStream(ms);
        }
    }
}
