using System;
using System.Drawing;

namespace RaldaTec
{
    public class MessageReceivedEventArgs : EventArgs
    {
        public String RemoteIP;
        public String Message;
    }

    public class ImageReceivedEventArgs : EventArgs
    {
        public String RemoteIP;
        public Image Image;
    }

    public class ExceptionEventArgs : EventArgs
    {
        public String Message;
    }

    public class FeedbackEventArgs : EventArgs
    {
        public String Message;
    }
}
