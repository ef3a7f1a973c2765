using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.IO;

namespace RaldaTec
{
    public class PacketSender
    {
        private TcpClient transmitter;
        public List<String> DestIPs;
        public int DestPort;
        public event ExceptionEventHandler ErrorRaised;

        public PacketSender()
        {
            transmitter = new TcpClient();
            DestIPs = new List<string>();
        }

        public void TransmitTextPacket(TextPacket packet, String destip, int destport)
        {
            try
            {
                DestIPs.Clear();
                DestIPs.Add(destip);
                DestPort = destport;
                XmlSerializer xs = new XmlSerializer(typeof(TextPacket));
                transmitter = new TcpClient(destip, destport);
                Stream stream = transmitter.GetStream();
                xs.Serialize(stream, packet);
                transmitter.Close();
            }
            catch (Exception e)
            {
                RaiseError(e.Message);
            }
        }

        public void BroadcastTextPacket(TextPacket packet, List<String> destips, int destport)
        {
            DestIPs.Clear();
            DestIPs.AddRange(destips);
            DestPort = destport;
            foreach (String destip in DestIPs)
            {
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(TextPacket));
                    transmitter = new TcpClient(destip, destport);
                    Stream stream = transmitter.GetStream();
                    xs.Serialize(stream, packet);
                    transmitter.Close();
                }
                catch (Exception e)
                {
                    RaiseError(e.Message);
                }
            }
        }

        public void TransmitCommandPacket(CommandPacket packet, String destip, int destport)
        {
            try
            {
                DestIPs.Clear();
                DestIPs.Add(destip);
                DestPort = destport;
                XmlSerializer xs = new XmlSerializer(typeof(CommandPacket));
                transmitter = new TcpClient(destip, destport);
                Stream stream = transmitter.GetStream();
                xs.Serialize(stream, packet);
                transmitter.Close();
            }
            catch (Exception e)
            {
                RaiseError(e.Message);
            }
        }

        public void BroadcastCommandPacket(CommandPacket packet, List<String> destips, int destport)
        {
            DestIPs.Clear();
            DestIPs.AddRange(destips);
            DestPort = destport;
            foreach (String destip in DestIPs)
            {
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(CommandPacket));
                    transmitter = new TcpClient(destip, destport);
                    Stream stream = transmitter.GetStream();
                    xs.Serialize(stream, packet);
                    transmitter.Close();
                }
                catch (Exception e)
                {
                    RaiseError(e.Message);
                }
            }
        }

        public void TransmitFilePacket(FilePacket packet, String destip, int destport)
        {
            try
            {
                DestIPs.Clear();
                DestIPs.Add(destip);
                DestPort = destport;
                XmlSerializer xs = new XmlSerializer(typeof(FilePacket));
                transmitter = new TcpClient(destip, destport);
                Stream stream = transmitter.GetStream();
                xs.Serialize(stream, packet);
                transmitter.Close();
            }
            catch (Exception e)
            {
                RaiseError(e.Message);
            }
        }

        public void BroadcastFilePacket(FilePacket packet, List<String> destips, int destport)
        {
            DestIPs.Clear();
            DestIPs.AddRange(destips);
            DestPort = destport;
            foreach (String destip in DestIPs)
            {
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(FilePacket));
                    transmitter = new TcpClient(destip, destport);
                    Stream stream = transmitter.GetStream();
                    xs.Serialize(stream, packet);
                    transmitter.Close();
                }
                catch (Exception e)
                {
                    RaiseError(e.Message);
                }
            }
        }

        public void TransmitImagePacket(ImagePacket packet, String destip, int destport)
        {
            try
            {
                DestIPs.Clear();
                DestIPs.Add(destip);
                DestPort = destport;
                XmlSerializer xs = new XmlSerializer(typeof(ImagePacket));
                transmitter = new TcpClient(destip, destport);
                Stream stream = transmitter.GetStream();
                xs.Serialize(stream, packet);
                transmitter.Close();
            }
            catch (Exception e)
            {
                RaiseError(e.Message);
            }
        }

        public void BroadcastImagePacket(ImagePacket packet, List<String> destips, int destport)
        {
            DestIPs.Clear();
            DestIPs.AddRange(destips);
            DestPort = destport;
            foreach (String destip in DestIPs)
            {
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(ImagePacket));
                    transmitter = new TcpClient(destip, destport);
                    Stream stream = transmitter.GetStream();
                    xs.Serialize(stream, packet);
                    transmitter.Close();
                }
                catch (Exception e)
                {
                    RaiseError(e.Message);
                }
            }
        }

        public String EncodeFile(String filename)
        {
            return Convert.ToBase64String(File.ReadAllBytes(filename));
        }

        private void RaiseError(String message)
        {
            ExceptionEventArgs ea = new ExceptionEventArgs();
            ea.Message = message;
            ErrorRaised?.Invoke(this, ea);
        }
    }
}
