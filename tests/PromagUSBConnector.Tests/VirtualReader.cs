using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace PromagUSBConnector.Tests
{
    /// <summary>
    /// Porta serial virtual feita pelo socat na pasta do teste: COM&lt;n&gt;, que o conector abre,
    /// e a outra ponta, onde o teste escreve os bytes do leitor
    /// </summary>
    sealed class VirtualReader : IDisposable
    {
        readonly string _port;
        readonly string _readerEnd;
        readonly Process _socat;
        readonly FileStream _reader;

        public VirtualReader(int comPort)
        {
            _port = "COM" + comPort;
            _readerEnd = _port + ".reader";
            // socat must be installed. It creates two linked ptys in the working directory:
            // COM<n>, which the connector opens, and COM<n>.reader.
            _socat = Process.Start("socat", "pty,raw,echo=0,link=" + _port + " pty,raw,echo=0,link=" + _readerEnd);
            // Waits at most 100 × 50 ms = 5 s for both links. If they are still missing, the
            // FileStream open below throws.
            for (int i = 0; i < 100 && !(File.Exists(_port) && File.Exists(_readerEnd)); i++)
                Thread.Sleep(50);
            _reader = new FileStream(_readerEnd, FileMode.Open, FileAccess.Write);
        }

        /// <summary>
        /// Envia bytes como o leitor
        /// </summary>
        public void Send(string bytes)
        {
            byte[] data = Encoding.ASCII.GetBytes(bytes);
            _reader.Write(data, 0, data.Length);
            // Flushing pushes each Send to the pty at once, so the split-frame test sends its two
            // pieces separately.
            _reader.Flush();
        }

        /// <summary>
        /// Configuração atual da porta, como o stty a mostra
        /// </summary>
        public string PortSettings()
        {
            ProcessStartInfo stty = new ProcessStartInfo("stty", "-a -F " + _port) { RedirectStandardOutput = true };
            using (Process process = Process.Start(stty))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        public void Dispose()
        {
            _reader.Dispose();
            // Kill ends socat without cleanup, so the links are deleted below. File.Delete does
            // nothing when a link is already gone.
            _socat.Kill();
            _socat.WaitForExit();
            File.Delete(_port);
            File.Delete(_readerEnd);
        }
    }
}
