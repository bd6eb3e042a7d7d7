/*
 * Base class for device drivers. It holds each device's settings, which the constructor fills
 * once, and four events that drivers raise through protected helper methods. It also turns the
 * last error code into a message, and it declares the operations every concrete driver must
 * override. A caller builds a driver, subscribes to its events and calls operations such as
 * ConnectCOM. The driver reports results through return values and raises events by calling the
 * protected helpers. Of all the fields, the base class reads only _lastError, and only in
 * GetStringFromLastError.
 */
using System;
using System.Collections;
using System.Data;

namespace DeviceConnections
{
    /// <summary>
    /// Conexão com um dispositivo de ponto ou de controle de acesso. Cada driver deriva desta classe,
    /// e o sistema de controle de acesso assina os seus eventos.
    /// </summary>
    public abstract class DeviceConnection
    {
        #region Enumerações

        /// <summary>
        /// Tipos de dispositivo de ponto
        /// </summary>
        public enum TimeTrackDevicesType
        {
            /// <summary>
            /// This is the only member and its value is 0, so _timeTrackDeviceType holds it until a
            /// driver assigns the field; the base constructor never assigns it.
            /// </summary>
            Promag
        }

        /// <summary>
        /// Tipos de dispositivo
        /// </summary>
        public enum DevicesType
        {
            /// <summary>
            /// This is also the only member, with value 0; _deviceType is not assigned by the base
            /// constructor either, so it keeps this value unless a driver sets it.
            /// </summary>
            Promag
        }

        /// <summary>
        /// Último erro ocorrido na comunicação com o dispositivo
        /// </summary>
        public enum LastError
        {
            /// <summary>
            /// This is the first member, value 0, so an unassigned _lastError reads as a connection
            /// error in GetStringFromLastError.
            /// </summary>
            RESULT_ERR_CON,
            RESULT_ERR_SET,
            /// <summary>
            /// GetStringFromLastError has no case for this member; it falls into the switch's
            /// default branch.
            /// </summary>
            RESULT_ERR_OPERATION
        }

        #endregion

        #region Campos

        /// <summary>
        /// The key passed to the constructor; the tests expect this key as the text argument of the
        /// connect, disconnect and error events.
        /// </summary>
        protected string _idDevice;
        protected string _name;
        protected string _location;
        /// <summary>
        /// The constructor does not set this, so it stays empty unless a driver assigns it.
        /// </summary>
        protected string _ip = string.Empty;
        /// <summary>
        /// Starts false; no code in this class changes it.
        /// </summary>
        protected bool _connected;
        protected LastError _lastError;
        /// <summary>
        /// Starts empty; GetStringFromLastError builds its message from _lastError and ignores this
        /// string.
        /// </summary>
        protected string _lastErrorString = string.Empty;
        protected TimeTrackDevicesType _timeTrackDeviceType;
        protected DevicesType _deviceType;
        /// <summary>
        /// The settings from here down are stored exactly as given; only derived drivers may use
        /// them.
        /// </summary>
        protected bool _timeDevice;
        protected bool _accessDevice;
        protected bool _deleteMovimentsAfterImport;
        protected bool _isIntegrated;
        protected bool _needCardConversion;
        protected bool _needSentTwoCards;
        protected int _numberToAddTwoCards;
        protected bool _useGroups;
        protected int _addHoursInDaylightSavings;
        protected int _deviceTimeZone;
        protected int _valueAddInSummerTime;
        protected bool _timeAndAccessMovementDefinedInDevice;
        protected bool _exclusiveTaskDevice;
        protected int _secondsToIgnoreMovementsFromIntegrationDevice;
        protected bool _realTimeMovs;

        #endregion

        #region Construtor

        /// <summary>
        /// Construtor da classe DeviceConnection; os parâmetros são os documentados no construtor de cada driver
        /// </summary>
        protected DeviceConnection(string idDevice, string name, string location, bool timeDevice, bool accessDevice, bool deleteMovimentsAfterImport, bool isIntegrated, bool needCardConversion, bool needSentTwoCards, int numberToAddTwoCards, bool useGroups, int addHoursInDaylightSavings, int deviceTimeZone, int valueAddInSummerTime, bool timeAndAccessMovementDefinedInDevice, bool exclusiveTaskDevice, int secondsToIgnoreMovementsFromIntegrationDevice, bool realTimeMovs)
        {
            // This copies the 18 parameters into the fields of the same names. Many of them are
            // adjacent bools and ints, so a caller who swaps two arguments still compiles and
            // silently gets the wrong settings.
            _idDevice = idDevice;
            _name = name;
            _location = location;
            _timeDevice = timeDevice;
            _accessDevice = accessDevice;
            _deleteMovimentsAfterImport = deleteMovimentsAfterImport;
            _isIntegrated = isIntegrated;
            _needCardConversion = needCardConversion;
            _needSentTwoCards = needSentTwoCards;
            _numberToAddTwoCards = numberToAddTwoCards;
            _useGroups = useGroups;
            _addHoursInDaylightSavings = addHoursInDaylightSavings;
            _deviceTimeZone = deviceTimeZone;
            _valueAddInSummerTime = valueAddInSummerTime;
            _timeAndAccessMovementDefinedInDevice = timeAndAccessMovementDefinedInDevice;
            _exclusiveTaskDevice = exclusiveTaskDevice;
            _secondsToIgnoreMovementsFromIntegrationDevice = secondsToIgnoreMovementsFromIntegrationDevice;
            _realTimeMovs = realTimeMovs;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Dispositivo conectado; o argumento é a chave do dispositivo
        /// </summary>
        public event EventHandler<string> DeviceConnected;

        /// <summary>
        /// Dispositivo desconectado; o argumento é a chave do dispositivo
        /// </summary>
        public event EventHandler<string> DeviceDisconnected;

        /// <summary>
        /// Erro na comunicação com o dispositivo
        /// </summary>
        public event EventHandler<DeviceConnErrorEventArgs> DeviceConnError;

        /// <summary>
        /// Cartão RFID lido no dispositivo
        /// </summary>
        public event EventHandler<RFIDCardVerifyEventArgs> RFIDCardVerified;

        /// <summary>
        /// In C#, a field-like event can only be invoked inside the class that declares it, so
        /// derived drivers raise events only through these four helpers.
        /// </summary>
        protected void ConnectedDevice(object sender, string idDevice)
        {
            // With no subscribers, nothing happens. Handlers run synchronously on the caller's
            // thread, so an exception thrown by a handler propagates back into the driver method
            // that raised the event.
            DeviceConnected?.Invoke(sender, idDevice);
        }

        protected void DisconnectedDevice(object sender, string idDevice)
        {
            // Program.cs releases its wait from this event once a card has been read, so a driver
            // that never raises it leaves that program blocked.
            DeviceDisconnected?.Invoke(sender, idDevice);
        }

        protected void ErrorConnectingDevice(object sender, DeviceConnErrorEventArgs e)
        {
            // The tests compare the event's Error text with the three strings returned by
            // GetStringFromLastError.
            DeviceConnError?.Invoke(sender, e);
        }

        protected void RFIDCardVerify(object sender, RFIDCardVerifyEventArgs e)
        {
            // Subscribers receive the arguments object exactly as the driver built it; no card
            // value is checked here.
            RFIDCardVerified?.Invoke(sender, e);
        }

        #endregion

        #region Erros

        /// <summary>
        /// Mensagem legível do último erro ocorrido
        /// </summary>
        public string GetStringFromLastError()
        {
            // Only _lastError is read; _lastErrorString plays no part in the message.
            switch (_lastError)
            {
                // For example, a driver that never assigns _lastError gets this first message,
                // because the enum field defaults to 0.
                case LastError.RESULT_ERR_CON:
                    return "Erro de conexão com o dispositivo.";
                case LastError.RESULT_ERR_SET:
                    return "O dispositivo não executou o comando enviado.";
                // This branch covers RESULT_ERR_OPERATION and also any out-of-range value cast to
                // LastError, such as (LastError)7.
                default:
                    return "Erro ao executar a operação no dispositivo.";
            }
        }

        #endregion

        #region Operações do dispositivo

        /// <summary>
        /// Every concrete driver must override all of these, including operations its device does
        /// not support; the tests expect the USB reader's driver to answer such calls with a fixed
        /// return value plus an error event.
        /// </summary>
        public abstract bool ConnectCOM();
        public abstract bool Disconnect();
        public abstract string ReadFingerPrint();
        public abstract DataTable ReadFingerPrintZKUSBv10();
        public abstract bool ReadCard();
        public abstract bool CancelOperation();
        public abstract bool StartEnroll(int userId, int fingerID);
        public abstract bool InitSDK();
        /// <summary>
        /// These three overloads differ by the added scheduleGroup and by the type of the card
        /// number (uint here, string in the third), which is what lets overload resolution tell
        /// them apart.
        /// </summary>
        public abstract bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, uint RFIDCardnumber, int numberOfFingers, byte[] templates, int rfidCustomID, byte[] faceTemplates);
        public abstract bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, uint RFIDCardnumber, int numberOfFingers, byte[] templates, int rfidCustomID, int scheduleGroup, byte[] faceTemplates);
        public abstract bool SetCompleteUserInfo(int enrollNumber, string name, int password, bool enabled, int privilege, string RFIDCardnumber, int numberOfFingers, byte[] templates, int cardCustomID, int scheduleGroup, DataTable dtFaces);
        /// <summary>
        /// The first five parameters match the columns of AccessUtils.GenerateFingerStrTable, so
        /// one row of that table supplies one call.
        /// </summary>
        public abstract bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword);
        public abstract bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes);
        public abstract bool SetFace(int machineNumber, int dwEnrollNumber, int faceIndex, string strFaceData, int length);
        /// <summary>
        /// This overload adds hasAccess and group between the card number and the times; the
        /// overload further down has the same leading parameters without them.
        /// </summary>
        public abstract bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege, bool enabled, string RFIDCardnumber, bool hasAccess, string group, string startTime, string endTime);
        public abstract DataTable GetAllUserInfo(bool getFingerPrints, bool getFaces, bool getPalm);
        public abstract bool DeleteEnrollData(int dwEnrollnumber, int dwBackupNumber);
        public abstract bool SetUserInfo(int dwEnrollNumber, string name, string password, int privilege, bool enabled, string RFIDCardnumber, string startTime, string endTime);
        public abstract DataTable GetUserInfo(int dwEnrollNumber);
        public abstract DataTable GetAllUserInfo();
        public abstract int GetDeviceInfo(int dwInfo);
        public abstract string FirmwareVersion();
        public abstract bool StartIdentifyMode();
        public abstract bool EnableDevice(bool enable);
        public abstract bool Restart();
        public abstract bool ClearAdministrators();
        public abstract bool ClearLog(bool byPeriod, DateTime startDate, DateTime endDate);
        public abstract bool ClearAllData();
        public abstract bool SetDeviceTime(int timeZoneGMT);
        public abstract bool RemoveIDFromHashTable(string key);
        public abstract bool ConnectEthernet();
        public abstract bool SwitchRelay(string idDevice, int doorNumber, bool activate);
        /// <summary>
        /// This is the only operation that returns void, so callers get no success flag from it.
        /// </summary>
        public abstract void SetCardNumber(int index, uint cardNumber);
        public abstract bool RefreshData();
        public abstract bool ReleaseMovimentsOnBuffer();
        public abstract bool StartRealTimeReads();
        public abstract bool StopRealTimeReads();
        public abstract bool UnlockDoor(int delay, int doorNumber);
        public abstract bool Beep(int delayMS);
        public abstract bool PlaySound(int index);
        public abstract bool ClearLCD();
        public abstract bool WriteToLCD(int row, int col, string text);
        public abstract int GetDeviceStatus(int dwInfo);
        public abstract DataTable GetGeneralLogData(bool byPeriod, DateTime startDate, DateTime endDate);
        public abstract string ProductCode();
        /// <summary>
        /// The tests expect this to return an empty table with the GenerateFingerStrTable columns
        /// when the device cannot answer.
        /// </summary>
        public abstract DataTable GetEnrollDataStr(int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber);
        public abstract bool SetAccessPeriodOfTime(DateTime startTime1, DateTime stopTime1, DateTime startTime2, DateTime stopTime2, DateTime startTime3, DateTime stopTime3);
        /// <summary>
        /// The ArrayList is untyped, so the compiler cannot check the type of the time zone ids it
        /// holds; the same holds for SetGroupTZ.
        /// </summary>
        public abstract bool SetUserTZ(int enrollNumber, ArrayList timeZoneIds);
        public abstract bool EnableUser(int enrollNumber, bool enable);
        public abstract bool SetUserGroup(int enrollNumber, string idGroup, int userGroup);
        public abstract bool SetGroupTZ(int groupId, ArrayList timeZoneIds);
        public abstract bool SetTZInfo(int timeZoneNumber, Hashtable weekTimeZone);
        public abstract DataTable GetNewRecords();
        /// <summary>
        /// An overload of Restart that takes a device key; likewise, the UnlockDoor overload below
        /// adds a key and a manualClosing flag.
        /// </summary>
        public abstract bool Restart(string idDevice);
        public abstract bool UnlockDoor(string idDevice, int delay, int doorNumber, bool manualClosing);
        /// <summary>
        /// The 30 ints are three values for each of the seven days (21) plus three values for each
        /// of three holiday sets (9). They are positional, so a misplaced argument still compiles.
        /// </summary>
        public abstract bool SetTimeZone(string idTimeZone, int Sun1, int Sun2, int Sun3, int Mon1, int Mon2, int Mon3, int Tue1, int Tue2, int Tue3, int Wed1, int Wed2, int Wed3, int Thu1, int Thu2, int Thu3, int Fri1, int Fri2, int Fri3, int Sat1, int Sat2, int Sat3, int Hol1Time1, int Hol1Time2, int Hol1Time3, int Hol2Time1, int Hol2Time2, int Hol2Time3, int Hol3Time1, int Hol3Time2, int Hol3Time3);
        public abstract bool SetUserAuthorize(string idEmployee, string idTimeZone, int AuthorizeDoorId);
        /// <summary>
        /// The 24 parameters are grouped by attribute rather than by door: four names, then four
        /// lock durations, and so on, for six attributes across four doors.
        /// </summary>
        public abstract bool SetInBioConfigurations(string door1Name, string door2Name, string door3Name, string door4Name, int door1LockDuration, int door2LockDuration, int door3LockDuration, int door4LockDuration, int door1PunchTime, int door2PunchTime, int door3PunchTime, int door4PunchTime, string door1Sensor, string door2Sensor, string door3Sensor, string door4Sensor, int door1StatusDelay, int door2StatusDelay, int door3StatusDelay, int door4StatusDelay, bool door1Lock, bool door2Lock, bool door3Lock, bool door4Lock);
        public abstract string getDoorName();
        public abstract DataTable GetAllUserInfoInbioDoors(bool getFingerPrints, int doorsInBio);
        public abstract bool SetEnrollData(int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, string dwEnrollData, int dwPassword, byte[] templateBytes, int versionFingerPrint);
        public abstract string getWorkCode(string workCodeId);
        public abstract string setWorkCode(string workCodeId, string workCodeName);
        public abstract string deleteWorkCode(string workCodeId);
        public abstract bool setInbioParameters(string value);
        public abstract bool setInbioEvents(string value);
        public abstract bool deleteInbioEvents(string value);
        public abstract bool CheckConnection();
        public abstract string ReadTag();
        public abstract bool WriteTag(string tagNumber);
        public abstract byte[] StartEnrollWithReturn(int userId, int fingerID);
        public abstract string ReadCardWithReturn();
        public abstract string ReadSystemInfo();
        public abstract string ReadConfig();
        public abstract bool SetConfigurations(bool dhcp, bool useServer, bool syncTime, string ipAddress, string gateway, string subnetMask, string serverIP, string port);
        public abstract bool setInbioMultiCard(string index, string doorId, string group1, string group2, string group3, string group4, string group5);
        public abstract bool deleteInbioMultiCard(string index, string group);
        public abstract bool SetPalm(int machineNumber, int dwEnrollNumber, int index, string template);
        /// <summary>
        /// Every override must assign strResult on each return path, as C# requires for out
        /// parameters.
        /// </summary>
        public abstract bool InbioData(int type, string tableName, string data, string filter, string options, out string strResult);
        public abstract bool SendInbioInformation();
        public abstract string ScreenShot(string path);
        public abstract bool SendTextLedPanel(int window, string text, string color, int font);
        public abstract bool SendStaticTextLedPanel(int window, string text, string color, int font, int width, int height);
        public abstract bool SendPictureLedPanel(int window, int width, int height, string picture);
        public abstract bool SupremaRemoveDoor();
        public abstract bool SupremaAddDoor(string doorName, int timeout, int relay, int doorPort, int doorSwitchType);
        public abstract bool SupremaAuthConfig(string authMode, bool useServerMatching, bool useFullAccess, int authTimeout);
        public abstract bool SupremSystemConfig(int timezone, bool syncTime, bool useInterphone, bool keyEncrypted, bool useJobCode, bool useAlphanumericID, int cameraFrequency, bool secureTamper);
        /// <summary>
        /// This is the last operation; adding one here forces every derived driver to override it
        /// before it compiles.
        /// </summary>
        public abstract bool ClearCountPeople();

        #endregion
    }
}
