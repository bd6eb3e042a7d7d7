using System;

namespace DeviceConnections
{
    /// <summary>
    /// Dados do evento de leitura de um cartão RFID
    /// </summary>
    public class RFIDCardVerifyEventArgs : EventArgs
    {
        /// <summary>
        /// Both numbers are unsigned 32-bit. In the Promag test, the frame 0A1B2C3D gives CustomID
        /// 0x0A = 10 and CardNumber 0x1B2C3D = 1780797.
        /// </summary>
        public RFIDCardVerifyEventArgs(string idDevice, string name, string ip, uint cardNumber, uint customID)
        {
            IdDevice = idDevice;
            Name = name;
            Ip = ip;
            CardNumber = cardNumber;
            CustomID = customID;
        }

        public string IdDevice { get; }
        public string Name { get; }
        public string Ip { get; }

        /// <summary>
        /// Número do cartão
        /// </summary>
        public uint CardNumber { get; }

        /// <summary>
        /// Identificador personalizado do cartão (rfidCustomID)
        /// </summary>
        public uint CustomID { get; }
    }
}
