using System;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using NAudio;
using NAudio.Wave;
using System.Threading;
using System.Windows.Forms;

namespace RaldaTec
{
    public class AudioReceiver
    {
        UdpClient receiver;
        IPEndPoint endpoint;
        WaveOut player;
        public bool Online;
        public event ExceptionEventHandler ErrorRaised;
        public String Status;

        public void StartListening(String hostname, int port)
        {
            endpoint = new IPEndPoint(IPAddress.Parse(hostname), port);
            receiver = new UdpClient(port);
            Online = true;
            Status = "Server is online";
            Thread thread = new Thread(() => StartListeningThread());
            thread.Start();
        }

        private void StartListeningThread()
        {
            try
            {
                while (Online)
                {
                    player = new WaveOut();
                    byte[] audiobuffer = receiver.Receive(ref endpoint);
                    BufferedWaveProvider bufferprovider = new BufferedWaveProvider(new WaveFormat(8000, 16, 1));
                    bufferprovider.AddSamples(audiobuffer, 0, audiobuffer.Length);
                    player.Init(bufferprovider);
                    player.Play();
                }
            }
            catch (Exception e)
            {
                Online = false;
                RaiseError(e.Message);
            }
        }

        public void StopListening()
        {
            try
            {
                Online = false;
                receiver.Close();
            }
            catch { }
        }

        private void RaiseError(String message)
        {
            ExceptionEventArgs ea = new ExceptionEventArgs();
            ea.Message = message;
            ErrorRaised?.Invoke(this, ea);
        }
    }
}
