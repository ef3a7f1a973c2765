using System;
using System.Xml.Serialization;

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
        [XmlIgnore]
        public System.Drawing.Image Image;
        public String Format;

        // The picture travels as its JPEG bytes, since XmlSerializer cannot write an Image.
        [XmlElement("Image")]
        public byte[] ImageBytes
        {
            get { return Image == null ? null : CommonClass.ImageToByte(Image); }
            set { Image = value == null ? null : CommonClass.ByteToImage(value); }
        }
    }
}
