// Stand-ins for NAudio's WaveIn and WaveOut, which call winmm.dll (not on this machine): the
// microphone reads raw PCM from the file that MICROPHONE_FILE names, and the speaker appends what
// it plays to the file that SPEAKER_FILE names. Everything else comes from the real NAudio.Core.
using System;
using System.IO;
using System.Threading;

namespace NAudio.Wave
{
    /// <summary>
    /// The microphone: while recording, every BufferMilliseconds it raises DataAvailable with the
    /// next BufferMilliseconds of PCM in WaveFormat; past the file's end, or with none, silence.
    /// </summary>
    public class WaveIn : IDisposable
    {
        private Stream input;
        private Thread thread;
        private volatile bool recording;

        public int BufferMilliseconds { get; set; } = 100;
        public int DeviceNumber { get; set; }
        public WaveFormat WaveFormat { get; set; } = new WaveFormat(8000, 16, 1);

        public event EventHandler<WaveInEventArgs> DataAvailable;

        public void StartRecording()
        {
            string path = Environment.GetEnvironmentVariable("MICROPHONE_FILE");
            input = string.IsNullOrEmpty(path) ? Stream.Null : File.OpenRead(path);
            recording = true;
            thread = new Thread(Record) { IsBackground = true };
            thread.Start();
        }

        public void StopRecording()
        {
            recording = false;
            if (thread != Thread.CurrentThread) thread?.Join();
            input?.Dispose();
        }

        public void Dispose()
        {
            StopRecording();
        }

        private void Record()
        {
            int size = WaveFormat.AverageBytesPerSecond * BufferMilliseconds / 1000;
            while (recording)
            {
                Thread.Sleep(BufferMilliseconds);
                if (!recording) break;
                var buffer = new byte[size];
                int read = 0, count;
                while (read < size && (count = input.Read(buffer, read, size - read)) > 0) read += count;
                DataAvailable?.Invoke(this, new WaveInEventArgs(buffer, size));
            }
        }
    }

    /// <summary>
    /// The speaker: Play appends the samples that the provider holds to SPEAKER_FILE, where it is set.
    /// </summary>
    public class WaveOut
    {
        private IWaveProvider provider;

        public void Init(IWaveProvider waveProvider)
        {
            provider = waveProvider;
        }

        public void Play()
        {
            string path = Environment.GetEnvironmentVariable("SPEAKER_FILE");
            if (string.IsNullOrEmpty(path)) return;
            var buffered = provider as BufferedWaveProvider;
            int remaining = buffered != null ? buffered.BufferedBytes : int.MaxValue;
            var buffer = new byte[4096];
            using (var output = new FileStream(path, FileMode.Append, FileAccess.Write))
            {
                int count;
                while (remaining > 0 && (count = provider.Read(buffer, 0, Math.Min(buffer.Length, remaining))) > 0)
                {
                    output.Write(buffer, 0, count);
                    remaining -= count;
                }
            }
        }
    }
}
