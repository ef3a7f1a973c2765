/*
 * Streams microphone audio to one or more hosts over UDP. A StartRecording overload stores the
 * destination list and port, then starts a WaveIn recorder whose DataAvailable handler passes each
 * filled buffer to BroadcastVoice. BroadcastVoice sends the raw PCM bytes as one datagram to every
 * address in DestIPs. Send failures are not thrown; they are reported through ErrorRaised as
 * message text only.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using NAudio;
using NAudio.Wave;

namespace RaldaTec
{
    public class AudioSender
    {
        /// <summary>
        /// Read on every recorded buffer, so whatever it holds when a buffer arrives decides who
        /// receives that chunk.
        /// </summary>
        public List<string> DestIPs;
        public int DestPort;
        UdpClient transmitter;
        WaveIn recorder;

        // Events...
        public event ExceptionEventHandler ErrorRaised;

        public AudioSender()
        {
            transmitter = new UdpClient();
            DestIPs = new List<string>();
        }

        /// <summary>
        /// Replaces the destination list with a single address and disposes any earlier recorder,
        /// so only one capture runs at a time.
        /// </summary>
        public void StartRecording(string destip, int destport)
        {
            DestIPs.Clear();
            DestIPs.Add(destip);
            DestPort = destport;
            recorder?.Dispose();
            recorder = new WaveIn();
            recorder.BufferMilliseconds = 100;
            recorder.DeviceNumber = 0;
            // At 8000 samples per second, 2 bytes per sample and 1 channel, that is 16000 bytes
            // per second, so each 100 ms buffer is about 1600 bytes per datagram.
            recorder.WaveFormat = new WaveFormat(8000, 16, 1);
            recorder.DataAvailable += Recorder_DataAvailable;
            recorder.StartRecording();
        }

        public void StartRecording(List<string> destips, int destport)
        {
            DestIPs.Clear();
            DestIPs.AddRange(destips);
            DestPort = destport;
            recorder?.Dispose();
            recorder = new WaveIn();
            recorder.BufferMilliseconds = 100;
            recorder.DeviceNumber = 0;
            recorder.WaveFormat = new WaveFormat(8000, 16, 1);
            recorder.DataAvailable += Recorder_DataAvailable;
            recorder.StartRecording();
        }

        private void Recorder_DataAvailable(object sender, WaveInEventArgs e)
        {
            BroadcastVoice(e.Buffer, e.BytesRecorded);
        }

        /// <summary>
        /// Needs a prior StartRecording call, because the recorder is only created there.
        /// </summary>
        public void StopRecording()
        {
            recorder.StopRecording();
            recorder.Dispose();
        }

        private void BroadcastVoice(byte[] voice, int length)
        {
            try
            {
                // If length exceeded 10000, Array.Copy would throw and the outer catch would
                // report it.
                var buffer = new byte[10000];
                Array.Copy(voice, buffer, length);

                foreach(var ip in DestIPs)
                {
                    try
                    {
                        // A new client is created for each destination and each buffer, and it is
                        // closed in finally, so a failure at one address still lets the loop send
                        // to the rest.
                        transmitter = new UdpClient(ip, DestPort);
                        transmitter.Send(buffer, length);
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
            catch (Exception ex)
            {
                RaiseError(ex.Message);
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
