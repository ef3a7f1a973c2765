using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace RaldaTec.Tests
{
    /// <summary>
    /// Each transfer job over 127.0.0.1 on free ports.
    /// </summary>
    public class TransferTests
    {
        private const string Local = "127.0.0.1";
        // A host name that does not resolve: its 64-letter label fails here, with no query sent.
        private static readonly string BadHost = new string('x', 64) + ".invalid";
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static T Take<T>(BlockingCollection<T> arrived)
        {
            T item;
            Assert.True(arrived.TryTake(out item, Wait), "nothing arrived in time");
            return item;
        }

        [Fact]
        public void TextMessagesReachTheReceiverAndBadAddressesReachErrorRaised()
        {
            var arrived = new BlockingCollection<MessageReceivedEventArgs>();
            var errors = new BlockingCollection<string>();
            var receiver = new TextReceiver();
            receiver.MessageReceived += (s, e) => arrived.Add(e);
            int port = FreePort();
            receiver.StartListening(port);
            try
            {
                var sender = new TextSender();
                sender.ErrorRaised += (s, e) => errors.Add(e.Message);
                sender.TransmitMessage("hello", Local, port);
                MessageReceivedEventArgs first = Take(arrived);
                Assert.Equal(new[] { Local, "hello" }, new[] { first.RemoteIP, first.Message });

                sender.DestIPs.AddRange(new[] { BadHost, Local });
                sender.BroadcastMessage("to all", port);
                Assert.Equal("to all", Take(arrived).Message);
                Take(errors);
            }
            finally
            {
                receiver.StopListening();
            }
        }

        [Fact]
        public void ImagesArriveWithTheSendersAddress()
        {
            var arrived = new BlockingCollection<ImageReceivedEventArgs>();
            var receiver = new ImageReceiver();
            receiver.ImageReceived += (s, e) => arrived.Add(e);
            int port = FreePort();
            receiver.StartListening(port);
            try
            {
                var sender = new ImageSender();
                sender.TransmitImage(new Bitmap(64, 48), Local, port);
                sender.BroadcastImage(new Bitmap(32, 24), new List<string> { Local }, port);
                var sizes = new[] { Take(arrived), Take(arrived) }.Select(e => e.RemoteIP + " " + e.Image.Size).OrderBy(s => s);
                Assert.Equal(new[] { Local + " {Width=32, Height=24}", Local + " {Width=64, Height=48}" }, sizes);
            }
            finally
            {
                receiver.StopListening();
            }
        }

        [Fact]
        public void RecordedAudioIsPlayedAtTheReceiverEvenPastABadAddress()
        {
            string microphone = Path.GetTempFileName(), speaker = Path.GetTempFileName();
            byte[] pattern = Enumerable.Range(0, 3200).Select(i => (byte)(i % 251 + 1)).ToArray();
            File.WriteAllBytes(microphone, pattern);
            Environment.SetEnvironmentVariable("MICROPHONE_FILE", microphone);
            Environment.SetEnvironmentVariable("SPEAKER_FILE", speaker);
            var errors = new BlockingCollection<string>();
            var receiver = new AudioReceiver();
            var sender = new AudioSender();
            sender.ErrorRaised += (s, e) => errors.Add(e.Message);
            int port = FreePort();
            try
            {
                receiver.StartListening(Local, port);
                sender.StartRecording(Local, port);
                WaitForBytes(speaker, pattern.Length);
                sender.StopRecording();
                Assert.Equal(pattern, File.ReadAllBytes(speaker).Take(pattern.Length));

                File.WriteAllBytes(speaker, new byte[0]);
                sender.StartRecording(new List<string> { BadHost, Local }, port);
                WaitForBytes(speaker, 1600);
                sender.StopRecording();
                Take(errors);
            }
            finally
            {
                receiver.StopListening();
                Environment.SetEnvironmentVariable("MICROPHONE_FILE", null);
                Environment.SetEnvironmentVariable("SPEAKER_FILE", null);
                File.Delete(microphone);
                File.Delete(speaker);
            }
        }

        private static void WaitForBytes(string file, int count)
        {
            Assert.True(WaitUntil(() => new FileInfo(file).Length >= count), "the speaker played too little");
        }

        private static bool WaitUntil(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed < Wait) Thread.Sleep(20);
            return done();
        }

        [Fact]
        public void PacketsOfEveryKindArriveWithTheSendersAddress()
        {
            var arrived = new BlockingCollection<object>();
            var receiver = new PacketReceiver();
            receiver.TextReceived += (s, e) => arrived.Add(e.Packet);
            receiver.CommandReceived += (s, e) => arrived.Add(e.Packet);
            receiver.FileReceived += (s, e) => arrived.Add(e.Packet);
            receiver.ImageReceived += (s, e) => arrived.Add(e.Packet);
            var sender = new PacketSender();
            var all = new List<string> { Local };
            string source = Path.GetTempFileName(), copy = Path.GetTempFileName();
            try
            {
                int port = FreePort();
                receiver.StartListeningTextPacket(port);
                sender.TransmitTextPacket(new TextPacket { Message = "one" }, Local, port);
                sender.BroadcastTextPacket(new TextPacket { Message = "all" }, all, port);
                var texts = new[] { Take(arrived), Take(arrived) }.Cast<TextPacket>();
                Assert.Equal(new[] { "all", "one" }, texts.Select(p => p.Message).OrderBy(m => m));
                Assert.All(texts, p => Assert.Equal(Local, p.SenderIP));
                receiver.StopListening();

                port = FreePort();
                receiver.StartListeningCommandPacket(port);
                sender.TransmitCommandPacket(new CommandPacket { Controller = "Player", Event = "Play", Arguments = "1" }, Local, port);
                sender.BroadcastCommandPacket(new CommandPacket { Controller = "Player", Event = "Stop", Arguments = "" }, all, port);
                var commands = new[] { Take(arrived), Take(arrived) }.Cast<CommandPacket>();
                Assert.Equal(new[] { "Player Play 1", "Player Stop " }, commands.Select(p => p.Controller + " " + p.Event + " " + p.Arguments).OrderBy(c => c));
                Assert.All(commands, p => Assert.Equal(Local, p.SenderIP));
                receiver.StopListening();

                File.WriteAllBytes(source, new byte[] { 0, 1, 2, 250, 255 });
                port = FreePort();
                receiver.StartListeningFilePacket(port);
                sender.TransmitFilePacket(new FilePacket { Filename = "a.bin", Content = sender.EncodeFile(source) }, Local, port);
                sender.BroadcastFilePacket(new FilePacket { Filename = "b.bin", Content = sender.EncodeFile(source) }, all, port);
                foreach (FilePacket file in new[] { Take(arrived), Take(arrived) })
                {
                    Assert.Equal(Local, file.SenderIP);
                    receiver.DecodeFile(copy, file.Content);
                    Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(copy));
                }
                receiver.StopListening();

                port = FreePort();
                receiver.StartListeningImagePacket(port);
                sender.TransmitImagePacket(new ImagePacket { Image = new Bitmap(20, 10), Format = "jpeg" }, Local, port);
                sender.BroadcastImagePacket(new ImagePacket { Image = new Bitmap(30, 15), Format = "jpeg" }, all, port);
                var images = new[] { Take(arrived), Take(arrived) }.Cast<ImagePacket>();
                Assert.Equal(new[] { 20, 30 }, images.Select(p => p.Image.Width).OrderBy(w => w));
                Assert.All(images, p => Assert.Equal(Local, p.SenderIP));
            }
            finally
            {
                receiver.StopListening();
                File.Delete(source);
                File.Delete(copy);
            }
        }

        [Fact]
        public void FilesGoUpAndComeDownOverFtp()
        {
            string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string source = Path.GetTempFileName(), copy = Path.GetTempFileName();
            int port = FreePort();
            var server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -w -i " + Local + " -p " + port + " -d " + root + " -u tester -P secret")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            try
            {
                WaitUntil(() => Accepts(port));
                var errors = new List<string>();
                var ftp = new FileTransfer();
                ftp.ErrorRaised += (s, e) => errors.Add(e.Message);
                string url = "ftp://" + Local + ":" + port + "/up.txt";
                File.WriteAllText(source, "first line\nsecond line\n");

                ftp.UploadFile(source, url, "tester", "secret");
                Assert.StartsWith("226", ftp.Status);
                Assert.Equal(File.ReadAllText(source), File.ReadAllText(Path.Combine(root, "up.txt")));
                ftp.Status = null;
                ftp.DownloadFile(url, copy, "tester", "secret");
                Assert.NotNull(ftp.Status);
                Assert.Equal(File.ReadAllText(source), File.ReadAllText(copy));
                Assert.Empty(errors);

                ftp.DownloadFile(url, copy, "tester", "wrong");
                Assert.Contains("530", errors.Single());
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
                Directory.Delete(root, true);
                File.Delete(source);
                File.Delete(copy);
            }
        }

        private static bool Accepts(int port)
        {
            try
            {
                using (new TcpClient(Local, port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
