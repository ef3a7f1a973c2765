using System;
using System.Net.Sockets;
using System.Threading;
using System.IO;

namespace RaldaTec
{
    public class TextReceiver
    {
        TcpListener receiver;
        public bool Online;
        public event MessageReceivedEventHandler MessageReceived;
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
                StreamReader reader = new StreamReader(client.GetStream());
                while (!reader.EndOfStream)
                {
                    String message = reader.ReadLine();
                    if (message.Length > 0) { ReceiveMessage(remoteip, message); }
                }
                client.Close();
            }
            catch (Exception e)
            {
                client.Close();
                RaiseError(e.Message);
            }
        }

        public void StopListening()
        {
            try
            {
                Online = false;
                receiver.Stop();
            }
            catch { }
        }

        private void ReceiveMessage(String remoteip, String message)
        {
            MessageReceivedEventArgs ea = new MessageReceivedEventArgs();
            ea.RemoteIP = remoteip;
            ea.Message = message;
            MessageReceived?.Invoke(this, ea);
        }

        private void RaiseError(String message)
        {
            ExceptionEventArgs ea = new ExceptionEventArgs();
            ea.Message = message;
            ErrorRaised?.Invoke(this, ea);
        }
    }
}
