/*
 * Performs the same DICOM write-and-send steps as uDicomVB, but the settings record and the logger
 * are passed into each call instead of being kept in a field. fuCleartypeDicomInfo resets a
 * caller's Dicom_Info by ref. fuSetDatatypeDicomInfo and fuSendDicomFile take it by value and read
 * its paths, server address and tag values. No message box is shown; each failure goes to the log
 * of the uCOM passed to that call. The uCOM given to the constructor is kept in _m_COM.
 */
using ZENNENIX;
using gdcm;
using System;

//Using for String
using System.IO;
using File = System.IO.File;
using System.Text;

namespace EVVANIA
{
    public sealed class uDICOM
    {
        #region 필드

        //uCOM Constructure 구조체 선언
        uCOM _m_COM;

        #endregion 필드

        #region 생성자

        /// <summary>
        /// Stores the shared logger; the DICOM methods log through their own uCOM argument instead.
        /// </summary>
        public uDICOM(uCOM m_TempCom)
        {
            _m_COM = m_TempCom;
        }

        #endregion 생성자

        #region Dispose & Destructor

        private bool Disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Marks the instance disposed once; a repeated call returns at the guard.
        /// </summary>
        public void Dispose(bool bManage)
        {
            if (this.Disposed)
            {
                return;
            }

            Disposed = true;
        }

        /// <summary>
        /// Encodes sValue as ks_c_5601-1987 bytes into one element with tag (sp1, sp2) and the
        /// given VR, with VL equal to the byte count: "F" gives 1 byte, and Hangul takes two bytes
        /// per character. A null value throws from GetBytes and is logged by the caller's catch.
        /// </summary>
        private void fuSetDataSet(ref DataSet ds_temp, ushort sp1, ushort sp2, string sValue, VR.VRType vrVRType)
        {
            Encoding KorEncoding = Encoding.GetEncoding("ks_c_5601-1987");
            byte[] ByteValue = KorEncoding.GetBytes(sValue);

            using (DataElement de = new DataElement(new Tag(sp1, sp2)))
            {
                de.SetByteValue(ByteValue, new VL((uint)(ByteValue.Length)));
                de.SetVR(new VR(vrVRType));
                ds_temp.Insert(de);
            }
        }

        #endregion Dispose & Destructor

        #region Dicom Setup

        /// <summary>
        /// The record comes by ref, so the caller's own variable is cleared: all strings become
        /// empty and the port 0. Passing it next to fuSetDatatypeDicomInfo logs "Jpeg File Not
        /// Found" and returns, because File.Exists("") is false.
        /// </summary>
        public void fuCleartypeDicomInfo(uCOM m_TempCOM, ref Dicom_Info typeTempDicomInfo)
        {
            //Dicom File 및 Server 정보
            typeTempDicomInfo.sDicomFullFileName = string.Empty;
            typeTempDicomInfo.sImageFullFileName = string.Empty;
            typeTempDicomInfo.sServerIP = string.Empty;
            typeTempDicomInfo.nServerPort = 0;
            typeTempDicomInfo.sAETitle = string.Empty;
            typeTempDicomInfo.sCell = string.Empty;

            //SourceApplicationInformation
            typeTempDicomInfo.sImplementationVersionName = string.Empty;
            typeTempDicomInfo.sSourceApplicationEntityTitle = string.Empty;

            //SpecificCharacterSet
            typeTempDicomInfo.sCharacterSet = string.Empty;

            //General Study
            typeTempDicomInfo.sStudyDate = string.Empty;
            typeTempDicomInfo.sStudyTime = string.Empty;

            //General Image
            typeTempDicomInfo.sContentDate = string.Empty;
            typeTempDicomInfo.sContentTime = string.Empty;

            //General Series
            typeTempDicomInfo.sAccessionNumber = string.Empty;
            typeTempDicomInfo.sModality = string.Empty;

            //Image Pixel
            typeTempDicomInfo.sConversionType = string.Empty;
            typeTempDicomInfo.sManufacturer = string.Empty;
            typeTempDicomInfo.sStudyDescription = string.Empty;

            //Patient
            typeTempDicomInfo.sPatientName = string.Empty;
            typeTempDicomInfo.sPatientID = string.Empty;
            typeTempDicomInfo.sPatientBirthDate = string.Empty;
            typeTempDicomInfo.sPatientSex = string.Empty;
            typeTempDicomInfo.sPatientAge = string.Empty;
            typeTempDicomInfo.sPatientSize = string.Empty;
            typeTempDicomInfo.sPatientWeight = string.Empty;
            typeTempDicomInfo.sPatientAddress = string.Empty;

            //GeneralStudyModule
            typeTempDicomInfo.sStudyID = string.Empty;
            typeTempDicomInfo.sSeriesNumber = string.Empty;
        }

        /// <summary>
        /// Builds the DICOM file from typeTempDicomInfo, which arrives by value, so the caller's
        /// copy is never changed. The JPEG bytes are stored unchanged as JPEG-baseline pixel data,
        /// with nWidth and nHeight as the declared dimensions. Errors are logged through m_TempCOM
        /// and never rethrown.
        /// </summary>
        public void fuSetDatatypeDicomInfo(uCOM m_TempCOM, Dicom_Info typeTempDicomInfo, uint nWidth, uint nHeight)
        {
            uCOM TempCOM = m_TempCOM;

            PixmapWriter Writer = null;
            Pixmap pInfo = null;

            //각각의 요소를 지정
            string FilePath = typeTempDicomInfo.sDicomFullFileName;//"Dicom File(*.dmc)|*.dmc"
            string sTempFileInfo = typeTempDicomInfo.sImageFullFileName;

            //저장할 Jpeg File Check
            if (!File.Exists(sTempFileInfo))
            {
                TempCOM.fuSaveLog("SetDatatypeDicomInfo", "Jpeg File Not Found for DICOM File");
                return; //Value Return
            }

            try
            {
                //Writer 줄임말
                Writer = new PixmapWriter();
                pInfo = Writer.GetPixmap();//pInfo Writer.GetPixmap() 내부 id 값 복사

                //************************************************************************************************************
                //Dicom 내의 저장 방식에 대한 Using
                //************************************************************************************************************
                //Dicom 내의 Bit 사용에 대한 Information
                using (PixelFormat pformat = new PixelFormat())
                {
                    // Three 8-bit samples with high bit 7 match the colour JPEG baseline data
                    // described by the photometric interpretation and transfer syntax below.
                    pformat.SetSamplesPerPixel(3);// jpeg 는 3 0으로 끝남!!! 명심해라!!
                    pformat.SetBitsAllocated(8);
                    pformat.SetBitsStored(8);
                    pformat.SetHighBit(7);

                    pInfo.SetPixelFormat(pformat);
                }//using (PixelFormat pformat = new PixelFormat())

                //Dicom 내의 information
                using (PhotometricInterpretation patype = new PhotometricInterpretation(PhotometricInterpretation.PIType.YBR_FULL_422))
                {
                    pInfo.SetPhotometricInterpretation(patype);
                }

                //Dicom 내의 Compress Type 정보를 정의
                using (TransferSyntax ts = new TransferSyntax(TransferSyntax.TSType.JPEGBaselineProcess1))
                {
                    pInfo.SetTransferSyntax(ts);
                }
                //************************************************************************************************************

                //Image Size 저장
                pInfo.SetNumberOfDimensions(2);
                pInfo.SetDimension(0, nWidth);
                pInfo.SetDimension(1, nHeight);

                //************************************************************************************************************
                //de 공간이 set
                //************************************************************************************************************
                using (Stream fs = new FileStream(sTempFileInfo, FileMode.Open, FileAccess.Read))
                {
                    //JPEG Image Data 파일의 Stream 을 받아 pixeldata 를 입력해 준다.

                    uint FileSize = PosixEmulation.FileSize(sTempFileInfo);

                    SmartPtrFrag se = SequenceOfFragments.New();

                    // Sized from PosixEmulation.FileSize, so the entire JPEG is read at once and
                    // becomes a single fragment.
                    byte[] bInfo = new byte[FileSize];
                    fs.Read(bInfo, 0, bInfo.Length);

                    // The element tagged from 32736 and 16 carries that fragment sequence into the
                    // pixmap.
                    using (DataElement de = new DataElement(new Tag((ushort)32736, (ushort)16)))
                    {
                        Fragment frag = new Fragment();
                        frag.SetByteValue(bInfo, new VL((uint)(bInfo.Length)));
                        se.AddFragment(frag);

                        de.SetValue(se.__ref__());
                        pInfo.SetDataElement(de);
                    }//using (DataElement de = new DataElement(new Tag((ushort)7FE0,00010)))
                }//****Stream fs = new FileStream(sTempFileInfo, FileMode.Open,FileAccess.Read))

                //*information object 정의와 유사하다 ㅠ
                FileMetaInformation.SetImplementationVersionName(typeTempDicomInfo.sImplementationVersionName);
                FileMetaInformation.SetSourceApplicationEntityTitle(typeTempDicomInfo.sSourceApplicationEntityTitle);
                //************************************************************************************************************
                //Z DataSet 은 DICOM 에서 구조. 헤더와 구조
                /*
                  1. Meta 정보
                  2. Image 정보
                 */
                //************************************************************************************************************
                DataSet dsSC = Writer.GetFile().GetDataSet();

                //Character Set
                //0x08, 02단위로 짤라준다.
                fuSetDataSet(ref dsSC, 0x08, 0x05, typeTempDicomInfo.sCharacterSet, VR.VRType.CS);


                //General Study
                fuSetDataSet(ref dsSC, 0x08, 0x20, typeTempDicomInfo.sStudyDate, VR.VRType.DA);
                // Each call adds one text element written exactly as given, so dates and times
                // must already be in the text form their DA and TM VRs expect.
                fuSetDataSet(ref dsSC, 0x08, 0x30, typeTempDicomInfo.sStudyTime, VR.VRType.TM);


                //General Image Module
                fuSetDataSet(ref dsSC, 0x08, 0x23, typeTempDicomInfo.sContentDate, VR.VRType.DA);
                fuSetDataSet(ref dsSC, 0x08, 0x33, typeTempDicomInfo.sContentTime, VR.VRType.TM);


                //General Series Module
                fuSetDataSet(ref dsSC, 0x08, 0x50, typeTempDicomInfo.sAccessionNumber, VR.VRType.SH);
                fuSetDataSet(ref dsSC, 0x08, 0x60, typeTempDicomInfo.sModality, VR.VRType.CS);


                //Image Pixel
                fuSetDataSet(ref dsSC, 0x08, 0x64, typeTempDicomInfo.sConversionType, VR.VRType.CS);
                fuSetDataSet(ref dsSC, 0x08, 0x70, typeTempDicomInfo.sManufacturer, VR.VRType.LO);
                // Group 0x08 element 0x1030 carries sStudyDescription; the group 0x10 element with
                // the same 0x1030 carries sPatientWeight below.
                fuSetDataSet(ref dsSC, 0x08, 0x1030, typeTempDicomInfo.sStudyDescription, VR.VRType.LO);

                //Patient
                fuSetDataSet(ref dsSC, 0x10, 0x10, typeTempDicomInfo.sPatientName, VR.VRType.PN);
                fuSetDataSet(ref dsSC, 0x10, 0x20, typeTempDicomInfo.sPatientID, VR.VRType.LO);
                fuSetDataSet(ref dsSC, 0x10, 0x30, typeTempDicomInfo.sPatientBirthDate, VR.VRType.DA);
                fuSetDataSet(ref dsSC, 0x10, 0x40, typeTempDicomInfo.sPatientSex, VR.VRType.CS);
                fuSetDataSet(ref dsSC, 0x10, 0x1010, typeTempDicomInfo.sPatientAge, VR.VRType.AS);
                fuSetDataSet(ref dsSC, 0x10, 0x1020, typeTempDicomInfo.sPatientSize, VR.VRType.DS);
                fuSetDataSet(ref dsSC, 0x10, 0x1030, typeTempDicomInfo.sPatientWeight, VR.VRType.DS);
                fuSetDataSet(ref dsSC, 0x10, 0x1040, typeTempDicomInfo.sPatientAddress, VR.VRType.LO);

                //Gereral Study Module
                fuSetDataSet(ref dsSC, 0x20, 0x10, typeTempDicomInfo.sStudyID, VR.VRType.SH);
                fuSetDataSet(ref dsSC, 0x20, 0x11, typeTempDicomInfo.sSeriesNumber, VR.VRType.IS);


                //************************************************************************************************************

                Writer.SetFileName(FilePath);

                // A false result is logged here, because the catch below sees only exceptions.
                if (Writer.Write() == false)
                {
                    TempCOM.fuSaveLog("SetDatatypeDicomInfo", "DICOM File Created Failed!!");
                }//Dicom File Create
            }
            catch (Exception e)
            {
                // The exception is only logged; no message box is shown, unlike uDicomVB.
                TempCOM.fuSaveLog("SetDatatypeDicomInfo", e);
            }
            finally
            {
                // Both gdcm objects are released on every path that got past the file check.
                pInfo.Dispose();
                Writer.Dispose();
            }
        }

        /// <summary>
        /// Echoes the server first and stores the file only when CEcho returns true, passing a
        /// one-item list of file names to CStore. Every failure is logged through m_TempCOM.
        /// </summary>
        public void fuSendDicomFile(uCOM m_TempCOM, Dicom_Info typeTempDicomInfo)
        {
            uCOM TempCOM = m_TempCOM;

            FilenamesType lstMessage = null;

            //각각의 요소를 지정
            string FilePath = typeTempDicomInfo.sDicomFullFileName;//"Dicom File(*.dmc)|*.dmc"
            string TempIp = typeTempDicomInfo.sServerIP;
            ushort TempPort = typeTempDicomInfo.nServerPort;

            string sTempFileInfo = FilePath;

            //Dmc File Check
            if (!File.Exists(sTempFileInfo))
            {
                TempCOM.fuSaveLog("SendDicomFile", "Dmc File Not Found for Server Send File");
                return; //Value Return
            }

            try
            {
                bool TempBool = false;
                // An echo exception is logged and leaves TempBool false, so "Server CEcho Failed"
                // is logged too and the method returns before the list is created.
                try
                {
                    TempBool = CompositeNetworkFunctions.CEcho(TempIp, TempPort, typeTempDicomInfo.sAETitle, typeTempDicomInfo.sCell);
                }
                catch (Exception e)
                {
                    TempCOM.fuSaveLog("SendDicomFile", e);
                }

                if (TempBool == false)
                {
                    TempCOM.fuSaveLog("SendDicomFile", "Server CEcho Failed");
                    return; //Value Return
                }

                // The inner finally disposes the file list right after CStore, while the outer
                // catch logs any exception from either step.
                try
                {
                    lstMessage = new FilenamesType();
                    lstMessage.Add(sTempFileInfo);

                    TempBool = CompositeNetworkFunctions.CStore(TempIp, TempPort, lstMessage, typeTempDicomInfo.sAETitle, typeTempDicomInfo.sCell);

                    if (TempBool == false)
                    {
                        TempCOM.fuSaveLog("SendDicomFile", "Server CStore Failed");
                    }
                }
                finally
                {
                    lstMessage.Dispose();
                }
            }
            catch (Exception e)
            {
                TempCOM.fuSaveLog("SendDicomFile", e);
            }
        }
        #endregion Dicom Setup
    }
}
