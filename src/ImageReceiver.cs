using System;
using System.Net.Sockets;
using System.Threading;
using System.Drawing;

namespace RaldaTec
{
    public class ImageReceiver
    {
        TcpListener receiver;
        public bool Online;
        public event ImageReceivedEventHandler ImageReceived;
        public event ExceptionEventHandler ErrorRaised;

        public void StartListening(int port)
        {
            receiver = new TcpListener(port);
            receiver.Start();
            Online = true;
            Thread thread = new Thread(() => StartListeningThread());
            thread.Start();
        }

        private void StartListeningThread()
        {
            try
            {
                while (Online)
                {
                    TcpClient client = receiver.AcceptTcpClient();
                    Thread clientthread = new Thread(() => ListenToClientThread(client));
                    clientthread.Start();
                }
            }
            catch { }
        }

        private void ListenToClientThread(TcpClient client)
        {
            try
            {
                String remoteip = client.Client.RemoteEndPoint.ToString().Split(':')[0];
                Image image = Image.FromStream(client.GetStream());
                ReceiveImage(remoteip, image);
                client.Close();
            }
            catch (Exception e)
            {
                client.Close();
                Online = false;
                RaiseError(e.Message);
            }
        }

        public void StopListening()
        {
            try
            {
                receiver.Stop();
                Online = false;
            }
            catch { }
        }

        private void ReceiveImage(String remoteip, Image image)
        {
            ImageReceivedEventArgs ea = new ImageReceivedEventArgs();
            ea.RemoteIP = remoteip;
            ea.Image = image;
            ImageReceived?.Invoke(this, ea);
        }

        private void RaiseError(String message)
        {
            ExceptionEventArgs ea = new ExceptionEventArgs();
            ea.Message = message;
            ErrorRaised?.Invoke(this, ea);
        }
    }
}
