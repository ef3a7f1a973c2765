using System;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace RaldaTec
{
    public class PacketReceiver
    {
        Object Packet;
        public event ExceptionEventHandler ErrorRaised;

        public event TextPacketReceivedEventHandler TextReceived;
        public event CommandPacketReceivedEventHandler CommandReceived;
        public event FilePacketReceivedEventHandler FileReceived;
        public event ImagePacketReceivedEventHandler ImageReceived;

        TcpListener receiver;
        public bool Online;

        #region TEXT

        public void StartListeningTextPacket(int port)
        {
            receiver = new TcpListener(port);
            receiver.Start();
            Online = true;
            Thread thread = new Thread(() => StartListeningTextThread());
            thread.Start();
        }

        private void StartListeningTextThread()
        {
            try
            {
                while (Online)
                {
                    TcpClient client = receiver.AcceptTcpClient();
                    Thread clientthread = new Thread(() => ListenToClientTextThread(client));
                    clientthread.Start();
                }
            }
            catch { }
        }

        private void ListenToClientTextThread(TcpClient client)
        {
            Stream stream = client.GetStream();
            XmlSerializer xs = new XmlSerializer(typeof(TextPacket));
            TextPacket packet = (TextPacket)xs.Deserialize(stream);
            packet.SenderIP = client.Client.RemoteEndPoint.ToString().Split(':')[0];
            TextPacketReceivedEventArgs ea = new TextPacketReceivedEventArgs();
            ea.Packet = packet;
            TextReceived?.Invoke(this, ea);
            client.Close();
        }
        #endregion

        #region COMMAND

        public void StartListeningCommandPacket(int port)
        {
            receiver = new TcpListener(port);
            receiver.Start();
            Online = true;
            Thread thread = new Thread(() => StartListeningCommandThread());
            thread.Start();
        }

        private void StartListeningCommandThread()
        {
            try
            {
                while (Online)
                {
                    TcpClient client = receiver.AcceptTcpClient();
                    Thread clientthread = new Thread(() => ListenToClientCommandThread(client));
                    clientthread.Start();
                }
            }
            catch { }
        }

        private void ListenToClientCommandThread(TcpClient client)
        {
            Stream stream = client.GetStream();
            XmlSerializer xs = new XmlSerializer(typeof(CommandPacket));
            CommandPacket packet = (CommandPacket)xs.Deserialize(stream);
            packet.SenderIP = client.Client.RemoteEndPoint.ToString().Split(':')[0];
            CommandPacketReceivedEventArgs ea = new CommandPacketReceivedEventArgs();
            ea.Packet = packet;
            CommandReceived?.Invoke(this, ea);
            client.Close();
        }

        #endregion

        #region FILE

        public void StartListeningFilePacket(int port)
        {
            receiver = new TcpListener(port);
            receiver.Start();
            Online = true;
            Thread thread = new Thread(() => StartListeningFileThread());
            thread.Start();
        }

        private void StartListeningFileThread()
        {
            try
            {
                while (Online)
                {
                    TcpClient client = receiver.AcceptTcpClient();
                    Thread clientthread = new Thread(() => ListenToClientFileThread(client));
                    clientthread.Start();
                }
            }
            catch { }
        }

        private void ListenToClientFileThread(TcpClient client)
        {
            Stream stream = client.GetStream();
            XmlSerializer xs = new XmlSerializer(typeof(FilePacket));
            FilePacket packet = (FilePacket)xs.Deserialize(stream);
            packet.SenderIP = client.Client.RemoteEndPoint.ToString().Split(':')[0];
            FilePacketReceivedEventArgs ea = new FilePacketReceivedEventArgs();
            ea.Packet = packet;
            FileReceived?.Invoke(this, ea);
            client.Close();
        }
        #endregion

        #region IMAGE

        public void StartListeningImagePacket(int port)
        {
            receiver = new TcpListener(port);
            receiver.Start();
            Online = true;
            Thread thread = new Thread(() => StartListeningImageThread());
            thread.Start();
        }

        private void StartListeningImageThread()
        {
            try
            {
                while (Online)
                {
                    TcpClient client = receiver.AcceptTcpClient();
                    Thread clientthread = new Thread(() => ListenToClientImageThread(client));
                    clientthread.Start();
                }
            }
            catch { }
        }

        private void ListenToClientImageThread(TcpClient client)
        {
            Stream stream = client.GetStream();
            XmlSerializer xs = new XmlSerializer(typeof(ImagePacket));
            ImagePacket packet = (ImagePacket)xs.Deserialize(stream);
            packet.SenderIP = client.Client.RemoteEndPoint.ToString().Split(':')[0];
            ImagePacketReceivedEventArgs ea = new ImagePacketReceivedEventArgs();
            ea.Packet = packet;
            ImageReceived?.Invoke(this, ea);
            client.Close();
        }

        #endregion

        public void StopListening()
        {
            try
            {
                Online = false;
                receiver.Stop();
            }
            catch { }
        }

        public void  DecodeFile(String filename, String content)
        {
            File.WriteAllBytes(filename, Convert.FromBase64String(content));
        }
        public void RaiseError(String message)
        {
            ExceptionEventArgs ea = new ExceptionEventArgs();
            ea.Message = message;
            ErrorRaised?.Invoke(this, ea);
        }
    }

    public class TextPacketReceivedEventArgs { public TextPacket Packet; }
    public class CommandPacketReceivedEventArgs { public CommandPacket Packet; }
    public class FilePacketReceivedEventArgs { public FilePacket Packet; }
    public class ImagePacketReceivedEventArgs { public ImagePacket Packet; }
}
