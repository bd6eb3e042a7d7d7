/*
 * Connects a serial card reader to the DeviceConnection framework. ConnectCOM opens a SerialPort
 * using settings held as strings. Incoming text is buffered until a CR LF ends a frame; the frame
 * is then parsed as hex into a custom ID and a card number, and RFIDCardVerify is raised. After
 * each decoded card the handler calls Disconnect, so ConnectCOM must run again before the next
 * card can arrive. Most other overrides of the base class never touch the port: they set a
 * last-error code, raise ErrorConnectingDevice and return a fixed value, while some return a fixed
 * value directly.
 */
using System;
using System.Collections;
using System.Data;
using System.IO.Ports;

using AccessUtils;
using DeviceConnections;

namespace PromagUSBConnector{
	/// <summary>
	/// Serial card-reader connection. The fields it uses but does not declare, such as _idDevice,
	/// _name, _ip, _connected, _lastError and _lastErrorString, come from the DeviceConnection
	/// base, as do the events it raises.
	/// </summary>
	public class PromagUSBConnector : DeviceConnections.DeviceConnection, System.ComponentModel.ISynchronizeInvoke
	{
        /// <summary>
        /// Baud rate as text, "9600" after construction. ConnectCOM reads it with int.Parse, so a
        /// value that is not a whole number makes ConnectCOM fail and report RESULT_ERR_OPERATION.
        /// </summary>
        string _baudRate = string.Empty;
        public string BaudRate
		{
			get{ return _baudRate; }
			set{ _baudRate = value; }
		}

        /// <summary>
        /// Parity as the name of a System.IO.Ports.Parity member, "None" after construction.
        /// Enum.Parse is called without ignoreCase, so "none" fails while "None" or "Even" parse; a
        /// change takes effect on the next ConnectCOM.
        /// </summary>
        string _parity = string.Empty;
        public string Parity
        {
            get { return _parity; }
            set { _parity = value; }
        }

        /// <summary>
        /// Stop bits as the name of a System.IO.Ports.StopBits member, "One" after construction. It
        /// is matched case-sensitively by Enum.Parse in ConnectCOM, and a name that does not parse
        /// sends ConnectCOM into its error path.
        /// </summary>
        string _stopBits = string.Empty;
        public string StopBits
        {
            get { return _stopBits; }
            set { _stopBits = value; }
        }

        /// <summary>
        /// Data bits as text, "8" after construction. It is converted with int.Parse when
        /// ConnectCOM configures the port.
        /// </summary>
        string _dataBits = string.Empty;
        public string DataBits
        {
            get { return _dataBits; }
            set { _dataBits = value; }
        }
        
        /// <summary>
        /// Serial port name handed to SerialPort.PortName on each ConnectCOM. The constructor
        /// builds it by prefixing "COM" to its COMPort argument.
        /// </summary>
        string _portName = string.Empty;
        public string PortName
        {
            get { return _portName; }
            set { _portName = value; }
        }
		/// <summary>
		/// Construtor da classe PromagUSBConnector
		/// </summary>
		/// <param name="idDevice">Chave do dispositivo</param>
		/// <param name="name">Nome do dispositivo</param>
		/// <param name="location">Localização do dispositivo</param>
		/// <param name="COMPort">Número da porta COM do dispositivo</param>
		/// <param name="timeDevice">Indica se o dispositivo é de ponto, dentro da enumeração TimeTrackDevicesType</param>
		/// <param name="accessDevice">Indica se o dispositivo é de controle de acesso</param>
		/// <param name="deleteMovimentsAfterImport">Indica se os movimentos devem ser apagados depois da importação</param>
		/// <param name="isIntegrated">Indica se o dispositivo tem uma integração associada</param>
		/// <param name="needCardConversion">Indica se esse dispositivo precisa de ajuste na hora de ler o cartão</param>
		/// <param name="needSentTwoCards">Indica se este dispositivo precisa que os cartões seja enviado com "01" e quantidade de zeros 
		/// na frente, e depois com "02" e a quantidade de zeros na frente</param>
		/// <param name="numberToAddTwoCards">Número gerado para esse dispositivo</param>
		/// <param name="useGroups">Indica se usa RCSGroups</param>
        public PromagUSBConnector(string idDevice, string name, string location, string COMPort, bool timeDevice, bool accessDevice, bool deleteMovimentsAfterImport, bool isIntegrated, bool needCardConversion, bool needSentTwoCards, int numberToAddTwoCards, bool useGroups, int addHoursInDaylightSavings, int deviceTimeZone, int valueAddInSummerTime, bool timeAndAccessMovementDefinedInDevice, bool exclusiveTaskDevice, int secondsToIgnoreMovementsFromIntegrationDevice, bool realTimeMovs)
			:base(idDevice,name,location,timeDevice,accessDevice,deleteMovimentsAfterImport,isIntegrated,needCardConversion,needSentTwoCards,numberToAddTwoCards,useGroups, addHoursInDaylightSavings, deviceTimeZone, valueAddInSummerTime, timeAndAccessMovementDefinedInDevice, exclusiveTaskDevice, secondsToIgnoreMovementsFromIntegrationDevice, realTimeMovs)
		{
			
			// Tags this instance with the Promag entries of both base enumerations, which the base
			// class holds for telling device kinds apart.
			_timeTrackDeviceType = DeviceConnections.DeviceConnection.TimeTrackDevicesType.Promag;
			_deviceType = DeviceConnections.DeviceConnection.DevicesType.Promag;

            // Defaults give 9600 baud, 8 data bits, no parity and one stop bit. The public
            // properties can replace them before ConnectCOM applies them to the port.
            this._baudRate = "9600";
            this._parity = "None";
            this._stopBits = "One";
            this._dataBits = "8";

            // Only the number is expected here: COMPort "3" yields "COM3". Passing "COM3" would
            // yield "COMCOM3", and Open in ConnectCOM would then fail.
            this._portName = "COM" + COMPort;

            // comPort is created by its field initializer before this body runs, so it is not null
            // here. Subscribing once in the constructor means later ConnectCOM and Disconnect
            // cycles on the same SerialPort do not add a second handler.
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
		}

        /// <summary>
        /// The only SerialPort this connector uses. The same instance is reconfigured, opened and
        /// closed on every ConnectCOM and Disconnect cycle, and it is the source of DataReceived.
        /// </summary>
        SerialPort comPort = new SerialPort();

		/// <summary>
		/// Opens the port with the current string settings. On success it sets _connected, raises
		/// ConnectedDevice and returns true. Any parse or open failure is caught; the method then
		/// records RESULT_ERR_OPERATION, raises ErrorConnectingDevice, clears _connected and
		/// returns false.
		/// </summary>
		public override bool ConnectCOM()
		{
            try
            {
                // Closing first lets a repeated ConnectCOM apply new settings, because SerialPort
                // does not allow PortName to change while the port is open.
                if (comPort.IsOpen)
                    comPort.Close();

                // The four conversions run before Open, so a bad BaudRate, DataBits, StopBits or
                // Parity string leaves the port closed and goes straight to the catch.
                comPort.BaudRate = int.Parse(_baudRate);
                comPort.DataBits = int.Parse(_dataBits);
                comPort.StopBits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), _stopBits);
                comPort.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), _parity);
                comPort.PortName = _portName;
                // Open throws when the named port does not exist or another process holds it.
                // Control then goes to the catch, and _connected stays false.
                comPort.Open();
                
                // _connected and the ConnectedDevice event are set only after Open returns, so
                // listeners never see a connected state for a port that failed to open.
                this._connected = true;
                this.ConnectedDevice(this, _idDevice);
                return true;
            }
            catch (Exception)
            {
                // Every failure in ConnectCOM is reported as RESULT_ERR_OPERATION.
                // GetStringFromLastError turns that code into the text carried by the event.
                this._lastError = LastError.RESULT_ERR_OPERATION;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                this._connected = false;
                return false;
            }
		}

		#region DISCONNECT

		/// <summary>
		/// Closes the port if it is open, clears _connected, raises DisconnectedDevice and returns
		/// true. It also runs after every decoded card, from the DataReceived handler.
		/// </summary>
		public override bool Disconnect()
		{
            try
            {
                // The IsOpen check lets Disconnect run on a port that is already closed, for
                // example one whose ConnectCOM failed, and still report success.
                if (comPort.IsOpen)
                    comPort.Close();
                this._connected = false;
                this.DisconnectedDevice(this, _idDevice);
                return true;
            }
            catch
            {
                // A failure while closing is reported as RESULT_ERR_SET rather than the operation
                // code used by ConnectCOM, and _connected is cleared anyway.
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                this._connected = false;
                return false;

            }
		}
		#endregion

		#region READ_FINGERPRINT
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, so setCardNumberEM, the
        /// RFIDCardVerify event and the Disconnect it triggers all run off the thread that called
        /// ConnectCOM.
        /// </summary>
        void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // ReadExisting returns only the characters buffered so far, so one card frame can
            // arrive over several events. That is why the text is appended to the card buffer
            // rather than parsed at once.
            string comData = comPort.ReadExisting();
            this.setCardNumberEM(comData);         
        }

        /// <summary>
        /// Holds the characters received since the last complete frame. Chunks accumulate here
        /// until a CR LF arrives, and the buffer is cleared after each parse, whether it succeeds
        /// or fails.
        /// </summary>
        string card = string.Empty;

        /// <summary>
        /// Appends a received chunk and, once a CR LF is present, decodes the whole buffer. The
        /// first two hex characters become the custom ID and the rest become the card number; both
        /// are passed to RFIDCardVerify, and the port is then closed.
        /// </summary>
        private void setCardNumberEM(string number)
        {            
            // Chunks "0A0012" and "3456\r\n" arriving in two events build "0A00123456\r\n", which
            // is parsed only on the second call.
            this.card += number;

            string customIdHex = string.Empty;
            string cardNumberHex = string.Empty;
            // Both values start at zero, but they reach RFIDCardVerify only after both hex
            // conversions in the try block succeed.
            uint customId = 0;
            uint cardNumber = 0;

            // Without CR LF the method returns with the partial frame kept in card. Contains
            // matches CR LF anywhere in the buffer, not only at its end.
            if (card.Contains("\r\n"))
            {
                try
                {
                    // Trim removes surrounding whitespace, including the trailing CR LF. The
                    // Replace calls then remove every STX (0x02) and ESC (0x1B) character,
                    // wherever it sits in the frame.
                    this.card = this.card.Trim().Replace("\x02", string.Empty).Replace("\x1B", string.Empty);

                    if (this.card.Length > 8)
                    {
                        // For "0A00123456" the custom ID text is "0A", giving 10, and the card
                        // number text is "00123456", giving 1193046 (0x123456).
                        customIdHex = this.card.Substring(0, 2);
                        cardNumberHex = this.card.Substring(2, this.card.Length - 2);
                        // Convert.ToUInt32 with base 16 throws on a character that is not hex, and
                        // on a value too large for 32 bits. Both cases land in the catch below.
                        customId = Convert.ToUInt32(customIdHex,16);
                        cardNumber = Convert.ToUInt32(cardNumberHex, 16);
                    }
                    else
                    {
                        // A frame of eight characters or fewer goes through this branch. For
                        // "0A1234" the custom ID is 10 and the card number is 0x1234, which is
                        // 4660.
                        customIdHex = this.card.Substring(0, 2);
                        cardNumberHex = this.card.Substring(2, this.card.Length - 2);
                        customId = Convert.ToUInt32(customIdHex, 16);
                        cardNumber = Convert.ToUInt32(cardNumberHex, 16);
                    }
                }
                catch
                {
                    // Clearing the buffer on failure lets the next frame start fresh instead of
                    // being appended to the unparsed one. The port stays open, because Disconnect
                    // is reached only on success.
                    this.card = string.Empty;
                    this._lastError = LastError.RESULT_ERR_OPERATION;
                    _lastErrorString = this.GetStringFromLastError();
                    this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                    return;
                }

                // The buffer is emptied before the event is raised, so nothing a handler triggers
                // can see the old frame.
                this.card = string.Empty;
                // The third constructor argument is passed as an empty string. The decoded card
                // number and custom ID fill the last two arguments.
                this.RFIDCardVerify(this, new RFIDCardVerifyEventArgs(this._idDevice, _name, "", cardNumber, customId));
                // Closing the port after each card means a caller that wants the next card has to
                // call ConnectCOM again.
                this.Disconnect();
            }
            
        }
        

		/// <summary>
		/// Every call ends in the catch below. It records RESULT_ERR_OPERATION, raises
		/// ErrorConnectingDevice and returns an empty string.
		/// </summary>
		public override string ReadFingerPrint()
		{
            try
            {
                // The throw sends control straight to the catch. This try and catch pattern
                // repeats in the overrides below, and the catch sets the error code, raises the
                // event and picks the return value.
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_OPERATION;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return string.Empty;
            }
		}
		#endregion

        /// <summary>
        /// Reports RESULT_ERR_OPERATION through ErrorConnectingDevice and returns a new DataTable
        /// with no columns and no rows, never null.
        /// </summary>
        public override DataTable ReadFingerPrintZKUSBv10()
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_OPERATION;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return new DataTable();
            }
        }

		#region READ_CARD

		/// <summary>
		/// Every call reports RESULT_ERR_SET and returns false. Cards reach callers only through
		/// the DataReceived path and the RFIDCardVerify event, not through this method.
		/// </summary>
		public override bool ReadCard()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region CANCEL_OPERATION

		/// <summary>
		/// Every call reports RESULT_ERR_SET and returns false. An in-progress card frame in the
		/// card buffer is left untouched.
		/// </summary>
		public override bool CancelOperation() 
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region START ENROLL

		/// <summary>
		/// Every call reports RESULT_ERR_SET through ErrorConnectingDevice and returns false,
		/// whatever userId and fingerID are.
		/// </summary>
		public override bool StartEnroll(int userId, int fingerID)
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region INITIALIZE

		/// <summary>
		/// Every call reports RESULT_ERR_SET and returns false, so a caller that treats false from
		/// InitSDK as fatal will stop here even when the serial port opened.
		/// </summary>
		public override bool InitSDK()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region SET_COMPLETE_USER_INFO

		/// <summary>
		/// Records RESULT_ERR_SET and raises ErrorConnectingDevice, then returns true. The error
		/// reaches callers only through the event and the last-error fields, not through the
		/// result.
		/// </summary>
		public override bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, uint RFIDCardnumber, int numberOfFingers, byte[] templates, int rfidCustomID, byte[] faceTemplates)
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
		}

        #region SET_COMPLETE_USER_INFO

        /// <summary>
        /// Same as the overload without scheduleGroup. It raises the RESULT_ERR_SET error event and
        /// still returns true.
        /// </summary>
        public override bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, uint RFIDCardnumber, int numberOfFingers, byte[] templates, int rfidCustomID, int scheduleGroup, byte[] faceTemplates)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        #region SET_COMPLETE_USER_INFO

        /// <summary>
        /// Unlike the two overloads above, this one, with a string card number and a faces table,
        /// returns true without setting an error code or raising any event.
        /// </summary>
        public override bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, string RFIDCardnumber, int numberOfFingers, byte[] templates, int cardCustomID, int scheduleGroup, DataTable dtFaces)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Every call reports RESULT_ERR_SET and returns false. None of the arguments is read.
        /// </summary>
        public override bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Same behaviour as the five-argument SetEnrollData: RESULT_ERR_SET, the error event, and
        /// false. templateBytes is ignored.
        /// </summary>
        public override bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        /// <summary>
        /// Every call reports RESULT_ERR_SET through ErrorConnectingDevice and returns false. The
        /// face data and length are not read.
        /// </summary>
        public override bool SetFace(int machineNumber, int dwEnrollNumber, int faceIndex, string strFaceData, int length)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }


		#endregion

		#region SET_USER_INFO

		/// <summary>
		/// The ten-argument SetUserInfo reports RESULT_ERR_SET, raises the error event and returns
		/// false.
		/// </summary>
		public override bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege, bool enabled, string RFIDCardnumber, bool hasAccess, string group, string startTime, string endTime)
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion
		
		#region GET_ALL_USER_INFO

        /// <summary>
        /// Reports RESULT_ERR_SET and returns null, whereas the parameterless GetAllUserInfo
        /// returns an empty table. Callers of this overload must handle null.
        /// </summary>
        public override DataTable GetAllUserInfo(bool getFingerPrints, bool getFaces, bool getPalm)
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return null;
            }
		}
		#endregion

        #region DELETE_ENROLL_DATA

        /// <summary>
        /// Returns true without touching the port, setting an error code or raising an event.
        /// </summary>
        public override bool DeleteEnrollData(int dwEnrollnumber, int dwBackupNumber) { return true; }
        #endregion

        #region SET_USER_INFO HIKVISION

        /// <summary>
        /// The eight-argument SetUserInfo behaves like the ten-argument one: RESULT_ERR_SET, the
        /// error event, and false.
        /// </summary>
        public override bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege, bool enabled, string RFIDCardnumber, string startTime, string endTime)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

		#region GET_USER_INFO

		/// <summary>
		/// The empty table is created before the try, so the catch can return it. Callers get a
		/// non-null DataTable with no columns, plus a RESULT_ERR_SET error event.
		/// </summary>
		public override DataTable GetUserInfo(int dwEnrollNumber)
		{
            DataTable dtUsers = new DataTable();
            
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return dtUsers;
            }

		}
		#endregion

        #region GET_ALL_USER_INFO

        /// <summary>
        /// Reports RESULT_ERR_SET and returns an empty, non-null DataTable, unlike the three-flag
        /// overload, which returns null.
        /// </summary>
        public override DataTable GetAllUserInfo() 
		{
            DataTable dtUsers = new DataTable();
            
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return dtUsers;
            }
		}
		#endregion

		#region GET_DEVICE_INFO

		/// <summary>
		/// Reports RESULT_ERR_SET and returns -1 for any dwInfo. Callers should treat -1 as no
		/// value.
		/// </summary>
		public override int GetDeviceInfo(int dwInfo)
		{
            try
            {
                throw new System.Exception();
            }
            catch
			{
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return -1;
            }
		}
		#endregion

		#region FIRMWARE_VERSION

		/// <summary>
		/// Reports RESULT_ERR_SET and returns an empty string, so no firmware text is ever
		/// available from this connector.
		/// </summary>
		public override string FirmwareVersion()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return string.Empty;
            }
		}
		#endregion

		#region START_IDENTIFY_MODE

		/// <summary>
		/// Every call reports RESULT_ERR_SET through the error event and returns false.
		/// </summary>
		public override bool StartIdentifyMode()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region ENABLE DEVICE
		/// <summary>
		/// Reports RESULT_ERR_SET and returns false for both true and false values of enable. The
		/// serial port's open state is not changed.
		/// </summary>
		public override bool EnableDevice(bool enable)
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region RESTART

		/// <summary>
		/// The parameterless Restart reports RESULT_ERR_SET and returns false. The overload taking
		/// idDevice returns true instead.
		/// </summary>
		public override bool Restart()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region CLEAR_ADMINISTRATORS

		/// <summary>
		/// Every call reports RESULT_ERR_SET through ErrorConnectingDevice and returns false.
		/// </summary>
		public override bool ClearAdministrators()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region CLEAR_LOG

		/// <summary>
		/// Reports RESULT_ERR_SET and returns false. byPeriod and the date range are not read.
		/// </summary>
		public override bool ClearLog(bool byPeriod, DateTime startDate, DateTime endDate)
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region CLEAR_ALL_DATA

		/// <summary>
		/// Every call reports RESULT_ERR_SET through ErrorConnectingDevice and returns false.
		/// </summary>
		public override bool ClearAllData()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

        #region SET_DEVICE_TIME

        /// <summary>
        /// Reports RESULT_ERR_SET and returns false for any timeZoneGMT value.
        /// </summary>
        public override bool SetDeviceTime(int timeZoneGMT)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

		#region REMOVE_FROM_HASH_TABLE

		/// <summary>
		/// Reports RESULT_ERR_SET and returns false. The key is not looked up anywhere.
		/// </summary>
		public override bool RemoveIDFromHashTable(string key)
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region CONNECT_ETHERNET

		/// <summary>
		/// Reports RESULT_ERR_SET and returns false. This connector connects only through
		/// ConnectCOM.
		/// </summary>
		public override bool ConnectEthernet()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region SWITCH_RELAY

		/// <summary>
		/// Returns true without using the port or the arguments and without raising any event.
		/// </summary>
		public override bool SwitchRelay(string idDevice, int doorNumber, bool activate)
		{
            try
            {
                return true;
            }
            catch (Exception)
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}

        #endregion

        #region SET_CARD_NUMBER

        /// <summary>
        /// Has no return value, so the RESULT_ERR_SET error event and the last-error fields are the
        /// only sign that nothing was set.
        /// </summary>
        public override void SetCardNumber(int index, uint cardNumber)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
            }
        }

		#endregion

		#region REFRESH_DATA

		/// <summary>
		/// Every call reports RESULT_ERR_SET through the error event and returns false.
		/// </summary>
		public override bool RefreshData()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

		#region Release_Moviments_On_Buffer

		/// <summary>
		/// Every call reports RESULT_ERR_SET through the error event and returns false.
		/// </summary>
		public override bool ReleaseMovimentsOnBuffer()
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
		}
		#endregion

		#region StartRealTimeReads

		/// <summary>
		/// Returns true without changing anything. Card reads already arrive through DataReceived
		/// whenever the port is open.
		/// </summary>
		public override bool StartRealTimeReads()
		{
            return true;
		}

		#endregion

		#region EndRealTimeReads

		/// <summary>
		/// Returns true but does not close the port or unsubscribe DataReceived, so reads continue
		/// until Disconnect runs.
		/// </summary>
		public override bool StopRealTimeReads()
		{
            return true;
		}
		#endregion

		#region UNLOCK_DOOR

		/// <summary>
		/// The two-argument UnlockDoor reports RESULT_ERR_SET and returns false. The four-argument
		/// overload returns true.
		/// </summary>
		public override bool UnlockDoor(int delay, int doorNumber)
		{
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        #region BEEP

        /// <summary>
        /// Every call reports RESULT_ERR_SET and returns false, whatever delayMS is.
        /// </summary>
        public override bool Beep(int delayMS)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

        #region PlaySound
        /// <summary>
        /// Every call reports RESULT_ERR_SET and returns false, whatever index is.
        /// </summary>
        public override bool PlaySound(int index)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

        #region CLEAR_LCD

        /// <summary>
        /// Every call reports RESULT_ERR_SET through the error event and returns false.
        /// </summary>
        public override bool ClearLCD()
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

        #region WRITE_TO_LCD

        /// <summary>
        /// Reports RESULT_ERR_SET and returns false. row, col and text are not read.
        /// </summary>
        public override bool WriteToLCD(int row, int col, string text)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Reports RESULT_ERR_SET and returns -1, the same no-value result as GetDeviceInfo.
        /// </summary>
        public override int GetDeviceStatus(int dwInfo)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return -1;
            }
        }


        /// <summary>
        /// Reports RESULT_ERR_SET and returns a new DataTable with no columns or rows.
        /// GetNewRecords also reaches this method, so each call made there adds a second error
        /// event.
        /// </summary>
        public override DataTable GetGeneralLogData(bool byPeriod, DateTime startDate, DateTime endDate)
        {
            DataTable dtMoves = new DataTable();
            
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return dtMoves;
            }
        }
        #endregion

        #region ProductCode

        /// <summary>
        /// Every call reports RESULT_ERR_SET through the error event and returns an empty string.
        /// </summary>
        public override string ProductCode()
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return string.Empty;
            }
        }
        #endregion

        #region GetEnrollDataStr

        /// <summary>
        /// The returned table comes from AccessUtils.AccessUtils.GenerateFingerStrTable, and no
        /// rows are added here. Callers get that table's layout along with a RESULT_ERR_SET error
        /// event.
        /// </summary>
        public override DataTable GetEnrollDataStr(int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber)
        {
            
            DataTable dtFingerPrints = AccessUtils.AccessUtils.GenerateFingerStrTable();
            
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return dtFingerPrints;
            }
        }
        #endregion

        #region SetAccessPeriodOfTime

        /// <summary>
        /// The only override here that records RESULT_ERR_CON. It raises the error event and
        /// returns false.
        /// </summary>
        public override bool SetAccessPeriodOfTime(DateTime startTime1, DateTime stopTime1, DateTime startTime2, DateTime stopTime2, DateTime startTime3, DateTime stopTime3)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_CON;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

        #region SetUserTZ

        /// <summary>
        /// Reports RESULT_ERR_SET through ErrorConnectingDevice, yet returns true. The timeZoneIds
        /// list is not read.
        /// </summary>
        public override bool SetUserTZ(int enrollNumber, ArrayList timeZoneIds)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        #region EnableUser

        /// <summary>
        /// Reports RESULT_ERR_SET, then returns true whatever enable is, so only the event shows
        /// that nothing changed.
        /// </summary>
        public override bool EnableUser(int enrollNumber, bool enable)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        #region SetUserGroup
        /// <summary>
        /// Reports RESULT_ERR_SET and returns true. idGroup and userGroup are not read.
        /// </summary>
        public override bool SetUserGroup(int enrollNumber, string idGroup, int userGroup)
        {
			try
			{
                throw new System.Exception();
			}
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        #region SetGroupTZ
        /// <summary>
        /// Reports RESULT_ERR_SET and returns true. groupId and timeZoneIds are not read.
        /// </summary>
        public override bool SetGroupTZ(int groupId, ArrayList timeZoneIds)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        #region SetTZInfo
        /// <summary>
        /// Reports RESULT_ERR_SET and returns true. The weekTimeZone hashtable is not read.
        /// </summary>
        public override bool SetTZInfo(int timeZoneNumber, Hashtable weekTimeZone)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        #region GetNewRecords

        /// <summary>
        /// Each call raises two error events: one here and one inside GetGeneralLogData, whose
        /// empty DataTable becomes the result.
        /// </summary>
        public override DataTable GetNewRecords()
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                // The dates are both DateTime.Now and byPeriod is false, but GetGeneralLogData
                // ignores them and returns an empty table.
                return this.GetGeneralLogData(false, DateTime.Now, DateTime.Now);
            }
        }
        #endregion

        #region Restart

        /// <summary>
        /// Unlike the parameterless Restart, this overload returns true after reporting
        /// RESULT_ERR_SET.
        /// </summary>
        public override bool Restart(string idDevice)
        {
            try
            {
                throw new System.Exception();
            }
            catch (Exception)
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        #region UnlockDoor

        /// <summary>
        /// Reports RESULT_ERR_SET and returns true, unlike the two-argument UnlockDoor, which
        /// returns false.
        /// </summary>
        public override bool UnlockDoor(string idDevice, int delay, int doorNumber, bool manualClosing)
        {
            try
            {
                throw new System.Exception();
            }
            catch (Exception)
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion



        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            throw new NotImplementedException();
        }

        public object EndInvoke(IAsyncResult result)
        {
            throw new NotImplementedException();
        }

        public object Invoke(Delegate method, object[] args)
        {
            throw new NotImplementedException();
        }

        public bool InvokeRequired
        {
            get { throw new NotImplementedException(); }
        }
        #region SetTimeZone
        /// <summary>
        /// Reports RESULT_ERR_SET and returns true. None of the per-day or holiday time values is
        /// read.
        /// </summary>
        public override bool SetTimeZone(string idTimeZone, int Sun1, int Sun2, int Sun3, int Mon1, int Mon2, int Mon3, int Tue1, int Tue2, int Tue3, int Wed1, int Wed2, int Wed3, int Thu1, int Thu2, int Thu3, int Fri1, int Fri2, int Fri3, int Sat1, int Sat2, int Sat3, int Hol1Time1, int Hol1Time2, int Hol1Time3, int Hol2Time1, int Hol2Time2, int Hol2Time3, int Hol3Time1, int Hol3Time2, int Hol3Time3)
        {
            try
            {
                throw new System.Exception();
            }
            catch (Exception)
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Reports RESULT_ERR_SET and returns true. The employee, time zone and door arguments are
        /// not read.
        /// </summary>
        public override bool SetUserAuthorize(string idEmployee, string idTimeZone, int AuthorizeDoorId)
        {
            try
            {
                throw new System.Exception();
            }
            catch (Exception)
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }


        public override bool SetInBioConfigurations(string door1Name, string door2Name, string door3Name, string door4Name, int door1LockDuration, int door2LockDuration, int door3LockDuration, int door4LockDuration, int door1PunchTime, int door2PunchTime, int door3PunchTime, int door4PunchTime, string door1Sensor, string door2Sensor, string door3Sensor, string door4Sensor, int door1StatusDelay, int door2StatusDelay, int door3StatusDelay, int door4StatusDelay, bool door1Lock, bool door2Lock, bool door3Lock, bool door4Lock)
        {
            throw new System.NotImplementedException();
        }

        public override string getDoorName()
        {
            throw new NotImplementedException();
        }

        public override DataTable GetAllUserInfoInbioDoors(bool getFingerPrints, int doorsInBio)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The seven-argument SetEnrollData records RESULT_ERR_OPERATION, not RESULT_ERR_SET like
        /// the other two overloads, and returns false.
        /// </summary>
        public override bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes, int versionFingerPrint)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_OPERATION;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        public override string getWorkCode(string workCodeId)
        {
            throw new System.NotImplementedException();
        }

        public override string setWorkCode(string workCodeId, string workCodeName)
        {
            throw new System.NotImplementedException();
        }

        public override string deleteWorkCode(string workCodeId)
        {
            throw new System.NotImplementedException();
        }

        public override bool setInbioParameters(string value)
        {
            throw new System.NotImplementedException();
        }

        public override bool setInbioEvents(string value)
        {
            throw new System.NotImplementedException();
        }

        public override bool deleteInbioEvents(string value)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Returns true without checking comPort.IsOpen or _connected, so it reports a live
        /// connection even after the post-card Disconnect.
        /// </summary>
        public override bool CheckConnection()
        {
            return true;
        }

        #region ReadTag
        /// <summary>
        /// Reports RESULT_ERR_SET and returns an empty string. Tag data reaches callers only
        /// through RFIDCardVerify.
        /// </summary>
        public override string ReadTag()
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return "";
            }
        }
        #endregion

        #region WriteTag
        /// <summary>
        /// Escreve o cartão
        /// </summary>
        public override bool WriteTag(string tagNumber)
        {
            // WriteTag never writes to the port. It reports RESULT_ERR_SET through the error event
            // and returns false.
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }
        #endregion

        #region StartEnrollWithReturn

        /// <summary>
        /// Reports RESULT_ERR_SET and returns null rather than an empty array, so callers must
        /// check for null.
        /// </summary>
        public override byte[] StartEnrollWithReturn(int userId, int fingerID)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return null;
            }
        }
        #endregion

        #region ReadCardWithReturn

        /// <summary>
        /// Reports RESULT_ERR_SET and returns an empty string. The card buffer filled by
        /// DataReceived is not consulted.
        /// </summary>
        public override string ReadCardWithReturn()
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return "";
            }
        }
        #endregion


        #region Return Info Dispositivo

        /// <summary>
        /// Every call reports RESULT_ERR_SET through the error event and returns an empty string.
        /// </summary>
        public override string ReadSystemInfo()
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return "";
            }
        }
        #endregion

        #region Return Info Dispositivo

        /// <summary>
        /// Every call reports RESULT_ERR_SET through the error event and returns an empty string.
        /// </summary>
        public override string ReadConfig()
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return "";
            }
        }
        #endregion

        #region SetConfigurations
        /// <summary>
        /// Reports RESULT_ERR_SET and returns true. The network settings are not read or stored.
        /// </summary>
        public override bool SetConfigurations(bool dhcp, bool useServer, bool syncTime, string ipAddress, string gateway, string subnetMask, string serverIP, string port)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        #region SetInbioMultiCard

        /// <summary>
        /// Reports RESULT_ERR_SET and returns true. None of the index, door or group strings is
        /// read.
        /// </summary>
        public override bool setInbioMultiCard(string index, string doorId, string group1, string group2, string group3, string group4, string group5)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }
        #endregion

        #region DeleteInbioMUltiCard

        /// <summary>
        /// Reports RESULT_ERR_SET and returns true. index and group are not read.
        /// </summary>
        public override bool deleteInbioMultiCard(string index, string group)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return true;
            }
        }

        #endregion

        #region SetInbio Palm

        /// <summary>
        /// Every call reports RESULT_ERR_SET through ErrorConnectingDevice and returns false.
        /// </summary>
        public override bool SetPalm(int machineNumber, int dwEnrollNumber, int index, string template)
        {
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        #endregion

        #region InbioData

        /// <summary>
        /// strResult is set before the try because an out parameter must be assigned on every path.
        /// The catch then returns false with strResult left empty.
        /// </summary>
        public override bool InbioData(int type, string tableName, string data, string filter, string options, out string strResult)
        {
            strResult = "";
            try
            {
                throw new System.Exception();
            }
            catch
            {
                this._lastError = LastError.RESULT_ERR_SET;
                _lastErrorString = this.GetStringFromLastError();
                this.ErrorConnectingDevice(this, new DeviceConnErrorEventArgs(_idDevice, _name, _ip, DateTime.Now, _lastErrorString));
                return false;
            }
        }

        #endregion


        #region SendInbioInformation
        /// <summary>
        /// Returns true with no port access and no event.
        /// </summary>
        public override bool SendInbioInformation()
        {
            return true;
        }
        #endregion

        #region ScreenShot
        /// <summary>
        /// Returns an empty string for any path, and writes no file.
        /// </summary>
        public override string ScreenShot(string path)
        {
            return "";
        }
        #endregion

        #region SendTextLedPanel

        /// <summary>
        /// Returns true without sending anything or raising an event.
        /// </summary>
        public override bool SendTextLedPanel(int window, string text, string color, int font)
        {
            return true;
        }
        #endregion

        #region SendStaticTextLedPanel

        /// <summary>
        /// Returns true without sending anything or raising an event.
        /// </summary>
        public override bool SendStaticTextLedPanel(int window, string text, string color, int font, int width, int height)
        {
            return true;
        }
        #endregion

        #region SendPictureLedPanel

        /// <summary>
        /// Returns true without sending anything or raising an event.
        /// </summary>
        public override bool SendPictureLedPanel(int window, int width, int height, string picture)
        {
            return true;
        }
        #endregion

        #region SupremaRemoveDoor

        /// <summary>
        /// Returns true with no port access and no event.
        /// </summary>
        public override bool SupremaRemoveDoor()
        {
            return true;
        }
        #endregion

        #region SupremaAddDoor

        /// <summary>
        /// Returns true. None of the door arguments is read.
        /// </summary>
        public override bool SupremaAddDoor(string doorName, int timeout, int relay, int doorPort, int doorSwitchType)
        {
            return true;
        }
        #endregion

        #region SupremaAuthConfig

        /// <summary>
        /// Returns true. None of the authentication arguments is read.
        /// </summary>
        public override bool SupremaAuthConfig(string authMode, bool useServerMatching, bool useFullAccess, int authTimeout)
        {
            return true;
        }
        #endregion

        #region SupremSystemConfig

        /// <summary>
        /// Returns true. None of the configuration arguments is read.
        /// </summary>
        public override bool SupremSystemConfig(int timezone, bool syncTime, bool useInterphone, bool keyEncrypted, bool useJobCode, bool useAlphanumericID, int cameraFrequency, bool secureTamper)
        {
            return true;
        }
        #endregion

        #region ClearCountPeople

        /// <summary>
        /// Returns true with no port access and no event.
        /// </summary>
        public override bool ClearCountPeople()
        {
            return true;
        }
        #endregion
    }
}
