/*
 * Sends an image as JPEG bytes over TCP, either to one host or to each host in a list. For each
 * destination it opens a new connection, encodes the image into memory, writes the bytes and
 * closes the connection. Exceptions are caught and passed to ErrorRaised as message text, so
 * callers see no throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace RaldaTec
{
    public class ImageSender
    {
        TcpClient transmitter;
        public List<string> DestIPs;
        public int DestPort;

        // Events...
        public event ExceptionEventHandler ErrorRaised;

        public ImageSender()
        {
            transmitter = new TcpClient();
            DestIPs = new List<string>();
        }

        /// <summary>
        /// Resets DestIPs and DestPort to this single destination before sending.
        /// </summary>
        public void TransmitImage(Image image, string destip, int destport)
        {
            try
            {
                DestIPs.Clear();
                DestIPs.Add(destip);
                DestPort = destport;
                transmitter = new TcpClient(destip, destport);
                MemoryStream memstr = new MemoryStream();
                image.Save(memstr, ImageFormat.Jpeg);
                byte[] buffer = memstr.ToArray();
                var ns = transmitter.GetStream();
                var bw = new BinaryWriter(ns);
                // BinaryWriter.Write(byte[]) writes the bytes with no length prefix, so closing
                // the connection is the only thing that marks where the image ends for the
                // receiver.
                bw.Write(buffer);
                bw.Close();
                ns.Close();
                memstr.Close();
            }
            catch (Exception ex)
            {
                RaiseError(ex.Message);
            }
            finally
            {
                transmitter.Close();
            }
        }

        /// <summary>
        /// Encodes the image again for each address. A failure for one host is reported and the
        /// loop moves on to the next one.
        /// </summary>
        public void BroadcastImage(Image image, List<string> destips, int destport)
        {
            DestIPs.Clear();
            DestIPs.AddRange(destips);
            DestPort = destport;
            foreach (string ip in DestIPs)
            {
                try
                {
                    transmitter = new TcpClient(ip, destport);
                    MemoryStream memstr = new MemoryStream();
                    image.Save(memstr, ImageFormat.Jpeg);
                    byte[] buffer = memstr.ToArray();
                    var ns = transmitter.GetStream();
                    var bw = new BinaryWriter(ns);
                    bw.Write(buffer);
                    bw.Close();
                    ns.Close();
                    memstr.Close();
                }
                catch (Exception ex)
                {
                    RaiseError(ex.Message);
                }
                finally
                {
                    transmitter.Close();
                }
            }
        }

        private void RaiseError(string message)
        {
            var e = new ExceptionEventArgs();
            e.Message = message;
            ErrorRaised?.Invoke(this, e);
        }
    }
}
