using System;

namespace RaldaTec
{
    public class TextPacket
    {
        public String SenderIP { get; set; }
        public String Message { get; set; }
    }

    public class CommandPacket
    {
        public String SenderIP;
        public String Controller;
        public String Event;
        public String Arguments;
    }

    public class FilePacket
    {
        public String SenderIP;
        public String Filename;
        public String Format;
        public int Size;
        public String Content;
    }

    public class ImagePacket
    {
        public String SenderIP;
        public System.Drawing.Image Image;
        public String Format;
    }
}
