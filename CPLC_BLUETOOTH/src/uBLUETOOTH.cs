/*
 * Serial link derived from uSERIAL that configures a port from Serial_Info and splits incoming
 * bytes into frames with a small flag-driven state machine. A frame opens with 0x0D then 0x0A and
 * closes with the next 0x0D plus one more byte. Each finished frame is logged and passed to
 * fuSetSerialState. A Windows Forms timer, started by the constructor, resends byteLoopStatus on
 * each tick while m_tmLoopEnabled is set.
 */
using System;
using System.IO.Ports;
using System.Threading;
using ZENNENIX;
using GALVATRO;


namespace CPLC_BLUETOOTH
{
    public class uBLUETOOTH : uSERIAL
    {
        /// <summary>
        /// Set once the opening 0x0D is seen; together with bSTX it marks that a frame is being
        /// collected.
        /// </summary>
        private bool bSTX_F = false;
        /// <summary>
        /// Set at the closing 0x0D, so the byte that follows is taken as the last byte of the
        /// frame.
        /// </summary>
        private bool bETX_F = false;

        public uBLUETOOTH(uCOM m_TempCOM, Serial_Info typeTempSerialInfo)
        {
            // If any setup step below throws, the exception is only logged and the object is kept,
            // so IsMachineConn stays false.
            IsMachineConn = false;
            try
            {
                m_COM = m_TempCOM;
                m_SERIALPort = new System.IO.Ports.SerialPort();
                PortNo = typeTempSerialInfo.PortTempNo;

                fuSetPortNo(PortNo);

                m_SERIALPort.BaudRate = typeTempSerialInfo.BaudRate;
                m_SERIALPort.Parity = typeTempSerialInfo.Parity;
                m_SERIALPort.DataBits = typeTempSerialInfo.DataBit;
                m_SERIALPort.StopBits = typeTempSerialInfo.StopBit;
                m_SERIALPort.ReadBufferSize = typeTempSerialInfo.ReadBufferSize;
                m_SERIALPort.WriteBufferSize = typeTempSerialInfo.WriteBufferSize;
                m_SERIALPort.ReadTimeout = typeTempSerialInfo.ReadTimeOut;
                m_SERIALPort.WriteTimeout = typeTempSerialInfo.WriteTimeOut;
                m_SERIALPort.Handshake = System.IO.Ports.Handshake.None;
                m_SERIALPort.RtsEnable = true;
                m_SERIALPort.DtrEnable = true;

                m_SERIALPort.DataReceived += new SerialDataReceivedEventHandler(fuDataReceived);

                tmLoop = new System.Windows.Forms.Timer();
                tmLoop.Tick += new EventHandler(tmLoop_Tick);
                tmLoop.Interval = typeTempSerialInfo.TimerInterval;
                // The timer starts ticking now, but tmLoop_Tick sends nothing until
                // m_tmLoopEnabled is set to true.
                m_tmLoopEnabled = false;

                tmLoop.Start();
            }
            catch (System.Exception e)
            {
                m_COM.fuSaveLog("uSerial", e);
            }
        }

        ~uBLUETOOTH()
        {
            this.fuSerialClose();
            m_SERIALPort = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Dispose(bool bManage)
        {
            // The Disposed flag makes repeated calls, including one made after the finalizer has
            // run, return at once.
            if (Disposed) return;
            else Disposed = true;

            // The timer is stopped only on the managed path, since the finalizer path passes
            // false.
            if (bManage && tmLoop != null)
            {
                tmLoop.Stop();
                tmLoop.Dispose();
            }
            this.fuSerialClose();
        }

        private void fuDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] byteRecvData = new byte[0];
            try
            {
                SerialPort serialPort = (SerialPort)sender;

                // Drains every byte now buffered, so one event can finish a frame and begin the
                // next.
                while (serialPort.BytesToRead > 0)
                {
                    int nTempData = serialPort.ReadByte();

                    // On overflow, all flags and the length are cleared and collection starts over
                    // at index 0.
                    if (nlRxLen >= byteRxBuf.Length)
                    {
                        bSTX = false;
                        bSTX_F = false;
                        bETX_F = false;
                        nAddBcc = 0;
                        nlRxLen = 0;
                    }

                    // Final byte of the frame. Example: 0D 0A 41 42 0D 0A leaves nlRxLen at 5 when
                    // the last 0A arrives, so byteRecvData gets 6 bytes.
                    if (bSTX_F == true && bSTX == true && bETX_F == true)
                    {
                        bSTX = false;
                        bSTX_F = false;
                        bETX_F = false;

                        byteRxBuf[nlRxLen] = nTempData;

                        byteRecvData = new byte[nlRxLen + 1];

                        for (int i = 0; i <= nlRxLen; i++)
                            byteRecvData[i] = (byte)byteRxBuf[i];

                        m_COM.fuSaveLog("SERIAL RECV", m_COM.fuHexToHexString(byteRecvData), m_COM.gs_SYS_DebugLog_Serial);
                        fuDataReceive_Analyse(byteRecvData);
                        bCOMPLATE = true;
                    }
                    else
                    {
                        // Bytes that arrive before an opening 0x0D are still stored, but the next
                        // opening 0x0D sets nlRxLen back to 0.
                        bCOMPLATE = false;

                        switch (nTempData)
                        {

                            case 0x0A:

                                // 0x0A counts only directly after the opening 0x0D; inside the
                                // payload it is stored as plain data.
                                if (bSTX_F == true && bSTX == false && bETX_F == false && bETX == false)
                                    bSTX = true;

                                break;

                            case 0x0D:

                                if (bSTX_F == false && bSTX == false && bETX_F == false && bETX == false)
                                {
                                    bSTX_F = true;
                                    nAddBcc = 0;
                                    nlRxLen = 0;
                                }

                                else if (bSTX_F == true && bSTX == true && bETX_F == false && bETX == false)
                                    bETX_F = true;

                                break;

                        }

                        nAddBcc = nAddBcc + nTempData;

                        byteRxBuf[nlRxLen] = nTempData;
                        nlRxLen++;
                    }
                }


            }
            catch (System.Exception ex)
            {
                m_COM.fuSaveLog("DataReceived", ex);
                m_COM.fuSaveLog("SERIAL RECV", m_COM.fuHexToHexString(byteRecvData));
            }
        }

        private void fuDataReceive_Analyse(byte[] byteData)
        {
            try
            {
                fuSetSerialState(byteData, 0);
            }
            catch (System.Exception TempExep)
            {
                m_COM.fuSaveLog("fuDataReceive_Analyse", TempExep);
            }

            // Cleared even when analysis threw, because the exception is caught above.
            m_bReceiveTimer = false;
        }

        private void tmLoop_Tick(object sender, EventArgs e)
        {
            // Returns before reading Length, so an unassigned byteLoopStatus is never sent.
            if (!m_COM.fuIsAssigned(byteLoopStatus)) return;

            if (m_tmLoopEnabled == true && byteLoopStatus.Length > 0)
            {
                fuDataSend(byteLoopStatus, true, false);
            }
        }
    }
}
