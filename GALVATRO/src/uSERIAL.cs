/*
 * Wraps a System.IO.Ports.SerialPort for a framed byte protocol: the constructor configures the
 * port and starts two WinForms timers, fuSerialOpen and fuSerialClose manage the link and publish
 * status through the shared m_COM.gn_SerialStatus, and fuDataSend writes outgoing bytes. Incoming
 * bytes are assembled by fuDataReceived into STX...ETX+BCC frames, checked against a byte-sum
 * checksum, and handed to subscribers of DataReadyEvent through fuSetSerialState. tmLoop
 * repeatedly sends the frame set by fuSetLoopStatusCode while sending is enabled. tmBPMResetState
 * reacts to frames longer than 50 bytes by moving a reconnect status to MESSAGE_RETURN_READY. The
 * same event also carries upload progress, with an empty data array and a 0–100 count.
 */
using ZENNENIX;
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace GALVATRO
{
    public class uSERIAL
    {
        /// <summary>
        /// Receives either a complete received frame with nCount 0, or an empty array with a send
        /// progress percentage in nCount.
        /// </summary>
        public delegate void SerialEventHandler(byte[] asReceiveData, int nCount);

        /// <summary>
        /// This class only ever clears IsMachineConn. fuDataSend calls that ask for a machine
        /// check, including every tmLoop send, go out only after other code sets it true.
        /// </summary>
        public bool IsSerialConn, IsMachineConn;

        protected int PortNo;
        protected uCOM m_COM;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected System.IO.Ports.SerialPort m_SERIALPort;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected bool bETX, bSTX, bCOMPLATE;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected int[] byteRxBuf = new int[2500];
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected int nAddBcc, nlRxLen;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected byte[] byteLoopStatus;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected bool m_bReceiveTimer;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected int nSerialReload;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected int m_bAutoCallData;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected System.Windows.Forms.Timer tmLoop;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected System.Windows.Forms.Timer tmBPMResetState;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected bool bTmBPMResetState;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected enm_Serial_Status enm_PrevStatus;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected bool m_tmLoopEnabled;
        private bool m_IsBigDataSend;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool m_bOneByteSnedMode;

        /// <summary>
        /// Raised from the serial receive thread for frames, and from the sending thread for
        /// progress and send errors, so handlers that touch UI controls must marshal themselves.
        /// </summary>
        public event SerialEventHandler DataReadyEvent;

        public uSERIAL() { }

        /// <summary>
        /// The port is configured but not opened here. Any exception is logged, leaving the fields
        /// assigned after the failing step unset. Both timers start right away but do nothing until
        /// their flags are set.
        /// </summary>
        public uSERIAL(uCOM m_TempCOM, Serial_Info typeTempSerialInfo)
        {
            this.IsMachineConn = false;
            this.m_IsBigDataSend = false;
            try
            {
                this.m_COM = m_TempCOM;
                this.m_SERIALPort = new SerialPort();
                this.PortNo = typeTempSerialInfo.PortTempNo;
                // Called before the other settings so that PortName is set on the new port. If
                // PortTempNo is 0 or below, the port keeps its default name.
                this.fuSetPortNo(this.PortNo);
                this.m_SERIALPort.BaudRate = typeTempSerialInfo.BaudRate;
                this.m_SERIALPort.Parity = typeTempSerialInfo.Parity;
                this.m_SERIALPort.DataBits = typeTempSerialInfo.DataBit;
                this.m_SERIALPort.StopBits = typeTempSerialInfo.StopBit;
                this.m_SERIALPort.ReadBufferSize = typeTempSerialInfo.ReadBufferSize;
                this.m_SERIALPort.WriteBufferSize = typeTempSerialInfo.WriteBufferSize;
                this.m_SERIALPort.ReadTimeout = typeTempSerialInfo.ReadTimeOut;
                this.m_SERIALPort.WriteTimeout = typeTempSerialInfo.WriteTimeOut;
                this.m_SERIALPort.Handshake = Handshake.None;
                // No handshaking is used, and RTS and DTR are raised once the port opens.
                this.m_SERIALPort.RtsEnable = true;
                this.m_SERIALPort.DtrEnable = true;
                this.m_SERIALPort.DataReceived += new SerialDataReceivedEventHandler(fuDataReceived);
                this.tmLoop = new System.Windows.Forms.Timer();
                this.tmLoop.Tick += new System.EventHandler(tmLoop_Tick);
                this.tmLoop.Interval = typeTempSerialInfo.TimerInterval;
                this.m_tmLoopEnabled = false;
                // The timer ticks from construction, but tmLoop_Tick sends nothing until
                // EnableTimer(true) sets m_tmLoopEnabled.
                this.tmLoop.Start();
                this.tmBPMResetState = new System.Windows.Forms.Timer();
                this.tmBPMResetState.Tick += new System.EventHandler(tmBPMResetState_Tick);
                this.tmBPMResetState.Interval = typeTempSerialInfo.TimerInterval;
                this.bTmBPMResetState = false;
                this.tmBPMResetState.Start();
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("uSerial", ex);
            }
        }

        ~uSERIAL()
        {
            // A finalizer that still runs closes the port if it is open, because Dispose
            // suppresses finalization only after its own cleanup.
            this.fuSerialClose();
            this.m_SERIALPort = null;
        }

        #region Dispose
        protected bool Disposed = false;
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The Disposed flag makes repeated calls harmless. The bManage value is not consulted, so
        /// managed and finalizer paths do the same work.
        /// </summary>
        public void Dispose(bool bManage)
        {
            if (this.Disposed)
                return;

            this.fuSerialClose();
            if (this.tmLoop != null)
                this.tmLoop.Dispose();
            if (this.tmBPMResetState != null)
                this.tmBPMResetState.Dispose();
            if (this.m_SERIALPort != null)
                this.m_SERIALPort.Dispose();
            this.Disposed = true;
        }
        #endregion Dispose

        public bool fuSerialOpen()
        {
            try
            {
                // An already open link is closed first, so reopening resets the timer flag and the
                // port buffers.
                if (IsSerialConn)
                    this.fuSerialClose();

                m_SERIALPort.Open();
                this.EnableTimer(true);
                this.m_bReceiveTimer = false;
            }
            catch (System.Exception ex)
            {
                m_COM.gn_SerialStatus = enm_Serial_Status.CONNECT_EXCEPTION;
                m_COM.fuSaveLog("Open", ex);
            }
            // The result comes from the port's real state, not from whether an exception occurred.
            // A failed open leaves CONNECT_EXCEPTION as the status.
            IsSerialConn = m_SERIALPort.IsOpen;
            if (IsSerialConn)
                m_COM.gn_SerialStatus = enm_Serial_Status.SERIAL_CONNECT;
            return IsSerialConn;
        }

        public bool fuSerialClose()
        {
            bool bResult = false;
            try
            {
                // Does nothing and still returns true when the port is not marked connected. It
                // returns false only when an exception occurs during the close.
                if (this.IsSerialConn)
                {
                    this.IsSerialConn = false;
                    this.IsMachineConn = false;
                    this.EnableTimer(false);
                    this.m_bReceiveTimer = false;
                    // The line states are logged before the buffers are discarded and the port is
                    // closed, so the log shows their state at disconnect.
                    m_COM.fuSaveLog("SERIALPort RtrEnable", m_SERIALPort.RtsEnable.ToString(), m_COM.gs_SYS_DebugLog_General);
                    m_COM.fuSaveLog("SERIALPort DtrEnable", m_SERIALPort.DtrEnable.ToString(), m_COM.gs_SYS_DebugLog_General);
                    m_COM.fuSaveLog("SERIALPort CDHolding", m_SERIALPort.CDHolding.ToString(), m_COM.gs_SYS_DebugLog_General);
                    m_COM.fuSaveLog("SERIALPort CtsHolding", m_SERIALPort.CtsHolding.ToString(), m_COM.gs_SYS_DebugLog_General);
                    m_COM.fuSaveLog("SERIALPort DsrHolding", m_SERIALPort.DsrHolding.ToString(), m_COM.gs_SYS_DebugLog_General);
                    m_SERIALPort.DiscardOutBuffer();
                    m_SERIALPort.DiscardInBuffer();
                    m_SERIALPort.Close();
                    m_COM.fuSaveLog("SERIALPort Close", string.Empty, m_COM.gs_SYS_DebugLog_General);
                    // Re-read from the port in case Close left it open.
                    this.IsSerialConn = m_SERIALPort.IsOpen;
                    m_COM.gn_SerialStatus = enm_Serial_Status.SERIAL_DISCONNECT;
                }
                bResult = true;
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("Close", ex);
                bResult = false;
            }
            return bResult;
        }

        public void fuSetPortNo(int nPortNo)
        {
            string sPortName = "";
            try
            {
                if (nPortNo > 0)
                {
                    // For example, nPortNo 3 gives "COM3". Changing the name of an open port
                    // throws, and that exception is logged here.
                    sPortName = "COM" + nPortNo.ToString();
                    m_SERIALPort.PortName = sPortName;
                }
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("SetPortNo", ex);
            }
        }

        public void fuSetBaudRate(int nBaudRate)
        {
            m_SERIALPort.BaudRate = nBaudRate;
        }

        /// <summary>
        /// Controls only the tmLoop polling. The timer itself keeps ticking.
        /// </summary>
        public void EnableTimer(bool bType)
        {
            try
            {
                this.m_tmLoopEnabled = bType;
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("EnableTimer", ex);
            }
        }

        /// <summary>
        /// Sends only when the port is connected, and, if bMachineConnCheck is true, when
        /// IsMachineConn is also true. It returns false without writing otherwise, true after a
        /// successful write, and false after any exception.
        /// </summary>
        public bool fuDataSend(byte[] Data, bool bMachineConnCheck, bool bReceiveLimitTimer)
        {
            byte[] SendData = new byte[0];
            int nDataLen;
            byte[] SingleData = new byte[1];
            bool bCanSend = false;
            try
            {
                nDataLen = Data.Length;
                SendData = new byte[nDataLen];

                m_bReceiveTimer = bReceiveLimitTimer;
                nSerialReload = 0;

                if (bMachineConnCheck && this.IsMachineConn)
                    bCanSend = true;
                else if (!bMachineConnCheck)
                    bCanSend = true;

                if (this.IsSerialConn & bCanSend)
                {
                    // Frames over 800 bytes, or any frame in one-byte mode, are written byte by
                    // byte, with a progress event after each byte.
                    if (nDataLen > 800 || m_bOneByteSnedMode) //대용량 전송하기
                    {
                        // While this flag is set, tmLoop_Tick skips its poll so that poll bytes
                        // are not interleaved into the upload.
                        m_IsBigDataSend = true;
                        int nProgressRatio;

                        for (int i = 0; i < nDataLen; i++)
                        {
                            SingleData[0] = Data[i];
                            m_SERIALPort.Write(SingleData, 0, 1);
                            // The percentage is i over the last index: for 1001 bytes, i = 500
                            // gives 500/1000*100 = 50, and the final byte gives 100.
                            nProgressRatio = m_COM.CInt(m_COM.CSng(i) / m_COM.CSng(nDataLen - 1) * 100);
                            m_COM.gn_SerialStatus = enm_Serial_Status.EXCEL_DATA_UPLOADING;
                            fuSetSerialState(new byte[0], nProgressRatio);
                        }
                        m_IsBigDataSend = false;
                    }
                    else
                    {
                        m_SERIALPort.Write(Data, 0, Data.Length);
                    }

                    m_COM.fuSaveLog("SERIAL SEND", m_COM.fuHexToHexString(Data), m_COM.gs_SYS_DebugLog_Serial);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Clears the upload flag so polling can resume, and reports SEND_EXCEPTION to
                // subscribers with progress 0.
                m_IsBigDataSend = false;
                m_COM.gn_SerialStatus = enm_Serial_Status.SEND_EXCEPTION;
                fuSetSerialState(new byte[0], 0);
                m_COM.fuSaveLog("DataSend", ex);
                m_COM.fuSaveLog("SERIAL SEND", m_COM.fuHexToHexString(Data));
                return false;
            }
        }

        /// <summary>
        /// Runs on the SerialPort event thread and reads byte by byte, keeping the frame state in
        /// fields, so a frame may span several events.
        /// </summary>
        private void fuDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] ReceiveData = new byte[0];
            try
            {
                System.IO.Ports.SerialPort SerialPort = (System.IO.Ports.SerialPort)sender;
                while (SerialPort.BytesToRead > 0)
                {
                    int i;
                    int InData = SerialPort.ReadByte();
                    // The byte after ETX is the checksum. It is stored last, and the frame sent on
                    // is STX through the checksum.
                    if (bETX)
                    {
                        bSTX = false;
                        bETX = false;
                        byteRxBuf[nlRxLen] = InData;
                        ReceiveData = new byte[nlRxLen + 1];

                        for (i = 0; i <= nlRxLen; i++)
                        {
                            ReceiveData[i] = Convert.ToByte(byteRxBuf[i]);
                        }

                        // For example, the bytes 02 41 03 sum to 0x46, so the checksum byte must
                        // be 0x46. For sums of 256 or more, only the low byte is compared.
                        if (byteRxBuf[nlRxLen] == nAddBcc % 256)
                        {
                            m_COM.fuSaveLog("SERIAL RECV", m_COM.fuHexToHexString(ReceiveData), m_COM.gs_SYS_DebugLog_Serial);

                            fuDataReceive_Analyse(ReceiveData);
                        }
                        else
                        {
                            m_COM.gn_SerialStatus = enm_Serial_Status.PARSE_EXCEPTION;
                            m_COM.fuSaveLog("DataReceived", "Received Check Sum Error!!");
                        }
                        bCOMPLATE = true;
                    }
                    else
                    {
                        // A new STX resets the sum and the index before the STX itself is added,
                        // so bytes seen before it are discarded. A 0x03 without a prior STX is
                        // stored as ordinary data.
                        bCOMPLATE = false;
                        switch (InData)
                        {
                            case 0x02: //STX
                                nAddBcc = 0;
                                nlRxLen = 0;
                                bSTX = true;
                                break;
                            case 0x03: //ETX
                                if (bSTX)
                                    bETX = true;
                                break;
                        }
                        nAddBcc += InData;

                        byteRxBuf[nlRxLen] = InData;
                        nlRxLen++;
                    }
                }                
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("DataReceived", ex);
                m_COM.fuSaveLog("SERIAL RECV", m_COM.fuHexToHexString(ReceiveData));
            }
        }

        private void fuDataReceive_Analyse(byte[] byteData)
        {
            try
            {
                // Frames longer than 50 bytes arm the tmBPMResetState handling.
                if (byteData.Length > 50)
                {
                    bTmBPMResetState = true;
                }
                this.fuSetSerialState(byteData, 0);
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("fuDataReceive_Analyse", ex);
            }
            // Runs even if analysis throws.
            this.m_bReceiveTimer = false;
        }

        private void tmLoop_Tick(object sender, System.EventArgs e)
        {
            // Stops here until fuSetLoopStatusCode has assigned a frame.
            if (!m_COM.fuIsAssigned(byteLoopStatus))
                return;

            if (m_tmLoopEnabled && byteLoopStatus.Length != 0 && !this.m_IsBigDataSend)
                this.fuDataSend(this.byteLoopStatus, true, false);
        }

        public void fuSetLoopStatusCode(byte[] byteData)
        {
            // Stores the array reference itself. An empty array turns polling off.
            byteLoopStatus = byteData;
        }

        private void tmBPMResetState_Tick(object sender, System.EventArgs e)
        {
            // Acts only once per arming: the flag is cleared before the wait, so later ticks do
            // nothing until another long frame arrives.
            if (this.bTmBPMResetState && this.IsMachineConn)
            {
                this.bTmBPMResetState = false;
                m_COM.fuDelay(10000);
                // Only the two reconnect states are changed. Any other status present after the
                // delay is left as it is.
                if (m_COM.gn_SerialStatus == enm_Serial_Status.SERIAL_RECONNECT || m_COM.gn_SerialStatus == enm_Serial_Status.SECONDARY_SERIAL_RECONNECT)
                    m_COM.gn_SerialStatus = enm_Serial_Status.MESSAGE_RETURN_READY;
            }
        }

        public void fuSetSerialState(byte[] asReceiveData, int nProgress)
        {
            try
            {
                // With no subscribers, frames and progress are dropped silently. Exceptions thrown
                // by handlers are caught and logged here, so they do not reach the caller.
                if (DataReadyEvent != null)
                {
                    DataReadyEvent(asReceiveData, nProgress);
                }
            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("SetSerialState", ex);
            }
        }


    }
}
