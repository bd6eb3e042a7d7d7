using System;

namespace DeviceConnections
{
    /// <summary>
    /// Dados do evento de erro na comunicação com o dispositivo
    /// </summary>
    public class DeviceConnErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Each value is set once, here. The properties have no setters, so handlers cannot change
        /// what other subscribers see.
        /// </summary>
        public DeviceConnErrorEventArgs(string idDevice, string name, string ip, DateTime date, string error)
        {
            IdDevice = idDevice;
            Name = name;
            Ip = ip;
            Date = date;
            Error = error;
        }

        public string IdDevice { get; }
        public string Name { get; }
        public string Ip { get; }
        public DateTime Date { get; }

        /// <summary>
        /// Mensagem do erro
        /// </summary>
        public string Error { get; }
    }
}
