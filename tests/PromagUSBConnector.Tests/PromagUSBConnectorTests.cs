/*
 * These xUnit tests build the connector through NewConnector, which records each event it raises
 * as a line of text in _events. The disconnect event also sets _disconnected, and each error event
 * releases _errors once. Tests that need a live port open a VirtualReader on their own port number
 * first, while tests using port "49" create none, so that port does not exist. xUnit creates a new
 * instance of the class for each test, so the list and the signals start empty every time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

using Xunit;

namespace PromagUSBConnector.Tests
{
    public class PromagUSBConnectorTests
    {
        /// <summary>
        /// These match the three messages from DeviceConnection.GetStringFromLastError, in the same
        /// order.
        /// </summary>
        const string ErrCon = "Erro de conexão com o dispositivo.";
        const string ErrSet = "O dispositivo não executou o comando enviado.";
        const string ErrOperation = "Erro ao executar a operação no dispositivo.";

        /// <summary>
        /// Events caused by data from the reader arrive while the test thread is waiting, so Record
        /// adds under a lock, and the asserts read the list only after a wait or after synchronous
        /// calls.
        /// </summary>
        readonly List<string> _events = new List<string>();
        readonly ManualResetEventSlim _disconnected = new ManualResetEventSlim(false);
        /// <summary>
        /// It is released once per error, so two Wait calls consume two separate error events.
        /// </summary>
        readonly SemaphoreSlim _errors = new SemaphoreSlim(0);

        /// <summary>
        /// Cria o conector como o sistema de controle de acesso, e anota cada evento que ele levanta
        /// </summary>
        PromagUSBConnector NewConnector(string comPort)
        {
            // The key "7" appears in every expected event string; comPort is the fourth argument.
            PromagUSBConnector connector = new PromagUSBConnector("7", "Promag USB", "Portaria", comPort, false, true, false, false, false, false, 0, false, 0, 0, 0, false, false, 0, false);
            connector.DeviceConnected += (sender, idDevice) => Record("connected " + idDevice);
            connector.RFIDCardVerified += (sender, e) => Record("card " + e.IdDevice + " " + e.CardNumber + " " + e.CustomID);
            connector.DeviceDisconnected += (sender, idDevice) =>
            {
                Record("disconnected " + idDevice);
                _disconnected.Set();
            };
            connector.DeviceConnError += (sender, e) =>
            {
                Record("error " + e.IdDevice + " " + e.Error);
                _errors.Release();
            };
            return connector;
        }

        void Record(string e)
        {
            lock (_events)
                _events.Add(e);
        }

        [Fact]
        public void ConnectCOM_OpensThePortAt9600_8N1_AndDisconnectClosesIt()
        {
            using (VirtualReader reader = new VirtualReader(41))
            {
                PromagUSBConnector connector = NewConnector("41");

                Assert.True(connector.ConnectCOM());
                // The output of stty -a begins "speed 9600 baud;", so splitting on spaces and
                // semicolons puts the speed at index 1.
                string[] settings = reader.PortSettings().Split(new[] { ' ', ';', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal("9600", settings[1]);
                Assert.Contains("cs8", settings);
                Assert.Contains("-parenb", settings);
                // cs8, -parenb and -cstopb mean 8 data bits, no parity and one stop bit.
                Assert.Contains("-cstopb", settings);

                Assert.True(connector.Disconnect());
                // The disconnect event is expected in the list as soon as Disconnect returns,
                // without any wait.
                Assert.Equal(new[] { "connected 7", "disconnected 7" }, _events);
            }
        }

        [Fact]
        public void ReadCard_ReportsUnreadableFrames_ThenFrameInTwoPiecesRaisesOneCardEventThenDisconnects()
        {
            using (VirtualReader reader = new VirtualReader(42))
            {
                PromagUSBConnector connector = NewConnector("42");
                Assert.True(connector.ConnectCOM());

                reader.Send("\x02\r\n");
                Assert.True(_errors.Wait(TimeSpan.FromSeconds(10)));
                reader.Send("\u00020A1B2C3D4E5F\r\n");
                Assert.True(_errors.Wait(TimeSpan.FromSeconds(10)));
                // Sending the frame in two pieces 300 ms apart checks that the connector joins
                // them into one card event.
                reader.Send("\x02");
                Thread.Sleep(300);
                reader.Send("0A1B2C3D\r\n");

                Assert.True(_disconnected.Wait(TimeSpan.FromSeconds(10)));
                Assert.Equal(new[] { "connected 7", "error 7 " + ErrOperation, "error 7 " + ErrOperation, "card 7 1780797 10", "disconnected 7" }, _events);
            }
        }

        [Fact]
        public void ConnectCOM_WithNoPort_ReturnsFalseAndReportsTheError()
        {
            PromagUSBConnector connector = NewConnector("49");

            Assert.False(connector.ConnectCOM());
            // No connected event is expected; the test expects only one error event, and
            // ConnectCOM returns false.
            Assert.Equal(new[] { "error 7 " + ErrOperation }, _events);
        }

        [Fact]
        public void OperationsTheReaderLacks_ReportTheErrorAndReturnTheirOwnValue()
        {
            PromagUSBConnector connector = NewConnector("49");

            DataTable fingerPrints = connector.GetEnrollDataStr(1, 1, 0);
            Assert.Empty(fingerPrints.Rows.Cast<DataRow>());
            Assert.Equal(new[] { "dwEnrollNumber", "dwBackupNumber", "dwMachinePrivilege", "dwEnrollData", "dwPassword" }, fingerPrints.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(string.Empty, connector.ReadFingerPrint());
            Assert.False(connector.SetAccessPeriodOfTime(DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today));
            Assert.True(connector.EnableUser(1, false));

            // The errors follow the call order: GetEnrollDataStr gives ErrSet, ReadFingerPrint
            // gives ErrOperation, SetAccessPeriodOfTime gives ErrCon, and EnableUser gives ErrSet
            // even though it returns true.
            Assert.Equal(new[] { "error 7 " + ErrSet, "error 7 " + ErrOperation, "error 7 " + ErrCon, "error 7 " + ErrSet }, _events);
        }

        [Fact]
        public void OperationsTheReaderAccepts_ReturnTrueWithoutError()
        {
            PromagUSBConnector connector = NewConnector("49");

            // None of these calls opens the port; the test expects each to return true and raise
            // no event.
            Assert.True(connector.SwitchRelay("7", 1, true));
            Assert.True(connector.StartRealTimeReads());
            Assert.True(connector.StopRealTimeReads());
            Assert.True(connector.CheckConnection());
            Assert.True(connector.DeleteEnrollData(1, 0));
            Assert.Empty(_events);
        }
    }
}
