using System;
using System.Threading;

namespace ReadCard
{
    /// <summary>
    /// Faz a parte do sistema de controle de acesso: conecta o leitor Promag USB na porta COM&lt;n&gt;
    /// e mostra os eventos até a desconexão que segue a leitura de um cartão.
    /// Uso: dotnet run --project examples/ReadCard -- &lt;n&gt;
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // args[0] is the port number n. Run without an argument, this line throws before any
            // port is opened.
            PromagUSBConnector.PromagUSBConnector reader = new PromagUSBConnector.PromagUSBConnector("1", "Promag USB", "Portaria", args[0], false, false, false, false, false, false, 0, false, 0, 0, 0, false, false, 0, false);
            // The wait ends only on a disconnect that follows a card event. A disconnect before
            // any card is printed, but Main keeps waiting.
            ManualResetEvent cardDone = new ManualResetEvent(false);
            bool cardRead = false;

            reader.DeviceConnected += (sender, idDevice) => Console.WriteLine("Conectado: " + idDevice);
            reader.RFIDCardVerified += (sender, e) =>
            {
                cardRead = true;
                Console.WriteLine("Cartão: " + e.CardNumber + " (ID personalizado " + e.CustomID + ")");
            };
            reader.DeviceDisconnected += (sender, idDevice) =>
            {
                Console.WriteLine("Desconectado: " + idDevice);
                if (cardRead)
                    cardDone.Set();
            };
            reader.DeviceConnError += (sender, e) => Console.WriteLine("Erro: " + e.Error);

            // When the port cannot be opened, the driver raises DeviceConnError first. The program
            // then exits with code 1.
            if (!reader.ConnectCOM())
                return 1;

            cardDone.WaitOne();
            return 0;
        }
    }
}
