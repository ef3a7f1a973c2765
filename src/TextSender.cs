using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO;
using System.Windows.Forms;

namespace RaldaTec
{
    public class TextSender
    {
        TcpClient transmitter;
        NetworkStream stream;
        StreamWriter writer;
        public List<String> DestIPs;
        public ExceptionEventHandler ErrorRaised;

        public TextSender()
        {
            transmitter = new TcpClient();
            DestIPs = new List<string>();
        }

        public void TransmitMessage(String message, String destip, int destport)
        {
            try
            {
                transmitter = new TcpClient(destip, destport);
                stream = transmitter.GetStream();
                writer = new StreamWriter(stream);
                writer.WriteLine(message);
                writer.Flush();
                transmitter.Close();
            }
            catch (Exception e)
            {
                RaiseError(e.Message);
            }
        }

        public void BroadcastMessage(String message, int destport)
        {
            foreach (String destip in DestIPs)
            {
                TransmitMessage(message, destip, destport);
            }
        }

        private void RaiseError(String message)
        {
            ExceptionEventArgs ea = new ExceptionEventArgs();
            ea.Message = message;
            ErrorRaised?.Invoke(this, ea);
        }
    }
}
