/*
 * Builds the localized option lists for the interface settings combo boxes, writes the measurement
 * result files (text, CSV, JPEG and DICOM), and loads language, DICOM, export, device and section
 * libraries from DLLs in the application folder by reflection. Nearly everything reads or writes
 * the shared gsu_/gnu_ global settings. fuGetDeviceDefaultVarient copies a loaded device's
 * defaults into those globals, including gnu_SYS_MachineType and gsu_SYS_Region, which
 * fuSaveInterfaceFile and fuLoadFromSectionLibrary later read. fuLoadFromWinSysLangLibrary sets
 * gnu_SYS_Language, which section loading filters on. fuGetAssembly_uDICOM must bind its delegates
 * before fuSaveInterfaceFile reaches its DICOM step.
 */
using System;
using ZENNENIX;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using System.Net.Sockets;
using System.Data.OleDb;

using PRIRENOR;

using CPLI_SECTION;

using CPLI_DEVICE;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// 전역변수: 본 프로그램에 사용되는 연동 설정 값을 콤보박스용 String Array 형식으로 구하는 기능
        /// </summary>
        /// <param name="m_LANG">언어 정보</param>
        /// <param name="ar_sOption">파일 이름 생성방식</param>
        /// <param name="ar_sDateTime">날짜 설정값</param>
        /// <param name="ar_sDivide">측정 데이터 구분자 설정값</param>
        /// <param name="ar_sFileDivide">측정 파일명 구분자 설정값</param>
        /// <param name="ar_sNo">파일 이름 순서 설정값</param>
        public void fuGetInterfaceDefaultComboBoxArray(uLANG m_LANG, ref string[] ar_sOption, ref string[] ar_sDateTime, ref string[] ar_sDivide, ref string[] ar_sFileDivide, ref string[] ar_sNo)
        {
            ////////////////////////////////////////////////////////////////////////
            //파일 이름 생성방식 ar_sOption[2]
            ////////////////////////////////////////////////////////////////////////
            ar_sOption = new string[2];
            // The labels come from the loaded language library by section and key, so their text
            // follows the current language while each slot position keeps its meaning: slot 0 is
            // opt_default and slot 1 is opt_manual.
            ar_sOption[0] = m_LANG.GetMsgValue("INTER_FILE_TYPE", "opt_default");
            ar_sOption[1] = m_LANG.GetMsgValue("INTER_FILE_TYPE", "opt_manual");


            ////////////////////////////////////////////////////////////////////////
            //날짜 형식 ar_sDateTime[2]
            ////////////////////////////////////////////////////////////////////////
            ar_sDateTime = new string[2];
            // Two slots filled from the INTER_DATE section: slot 0 with key dt_measure and slot 1
            // with key dt_now.
            ar_sDateTime[0] = m_LANG.GetMsgValue("INTER_DATE", "dt_measure");
            ar_sDateTime[1] = m_LANG.GetMsgValue("INTER_DATE", "dt_now");


            ////////////////////////////////////////////////////////////////////////
            //측정 데이터 구분자 ar_sDivide[6]
            ////////////////////////////////////////////////////////////////////////
            ar_sDivide = new string[6];
            // Five literal separator characters fill slots 0 to 4, and slot 5 holds the translated
            // manual label, so there are six entries and index 5 is the manual choice.
            ar_sDivide[0] = ",";
            ar_sDivide[1] = ".";
            ar_sDivide[2] = "-";
            ar_sDivide[3] = "_";
            ar_sDivide[4] = "|";
            ar_sDivide[5] = m_LANG.GetMsgValue("INTER_FILE_TYPE", "opt_manual");


            ////////////////////////////////////////////////////////////////////////
            //측정 파일명 구분자 ar_sFileDivide[4]
            ////////////////////////////////////////////////////////////////////////
            ar_sFileDivide = new string[4];
            // The file name separator list has four entries. It leaves out the comma and period
            // that the data separator list offers, and its last slot (index 3) is again the
            // translated manual label.
            ar_sFileDivide[0] = "-";
            ar_sFileDivide[1] = "_";
            ar_sFileDivide[2] = "|";
            ar_sFileDivide[3] = m_LANG.GetMsgValue("INTER_FILE_TYPE", "opt_manual");


            ////////////////////////////////////////////////////////////////////////
            //자동 생성 파일 이름 순서 설정 ar_sNo[6]
            ////////////////////////////////////////////////////////////////////////
            ar_sNo = new string[6];
            // Six name-part choices, in this order: the entry keyed name_null, then date, time,
            // ID, name and user character. The order of these slots is the meaning of each index.
            ar_sNo[0] = m_LANG.GetMsgValue("INTER_FILE_NAME", "name_null");
            ar_sNo[1] = m_LANG.GetMsgValue("INTER_FILE_NAME", "name_date");
            ar_sNo[2] = m_LANG.GetMsgValue("INTER_FILE_NAME", "name_time");
            ar_sNo[3] = m_LANG.GetMsgValue("INTER_FILE_NAME", "name_id");
            ar_sNo[4] = m_LANG.GetMsgValue("INTER_FILE_NAME", "name_name");
            ar_sNo[5] = m_LANG.GetMsgValue("INTER_FILE_NAME", "name_user_char");

        }

        /// <summary>
        /// 공통: 해당 Dicom 파일 작성 시 필요한 정보를 셋팅
        /// </summary>
        /// <param name="typeTempDicomInfo">Dicom File 구조체 정보</param>
        public void fuGetDicomData( ref Dicom_Info typeTempDicomInfo)
        {
            // The computer date and time each read DateTime.Now separately. They use the formats
            // yyyy.MM.dd and HH:mm:ss, and HH is a 24-hour clock, so 3 PM becomes 15.
            string sSetSystemLocalDate = string.Format("{0:yyyy.MM.dd}", DateTime.Now);
            string sSetSystemLocalTime = string.Format("{0:HH:mm:ss}", DateTime.Now);

            // The device values come from the received_date and received_time interface data
            // through CDate and use the same formats, so both sources give strings of the same
            // shape.
            string sSetDeviceLocalDate = string.Format("{0:yyyy.MM.dd}", CDate(GetInterData("received_date")));
            string sSetDeviceLocalTime = string.Format("{0:HH:mm:ss}", CDate(GetInterData("received_time")));

            // Connection settings are copied straight from the global DICOM configuration. The
            // port is cast to UInt16, so in an unchecked context a value above 65535 wraps; for
            // example, 65536 becomes 0.
            typeTempDicomInfo.sServerIP = gsu_DICOM_server_ip;            //Server IP
            typeTempDicomInfo.nServerPort = (UInt16)gnu_DICOM_server_port;    //Server Port
            typeTempDicomInfo.sAETitle = gsu_DICOM_server_aetitle;      //AE Title
            typeTempDicomInfo.sCell = gsu_DICOM_server_call;        //Cell 명


            ///////////////////////////////////////////////////////////////////////////////////
            //촬영 날짜, 촬영 시간은 설정(장비 기준/컴퓨터 기준)에 따라 정한다. 
            ///////////////////////////////////////////////////////////////////////////////////
            if (gnu_DICOM_StudyDate == 0)
                typeTempDicomInfo.sStudyDate = sSetDeviceLocalDate;    //Study Date(장비기준)
            else if (gnu_DICOM_StudyDate == 1)
                typeTempDicomInfo.sStudyDate = sSetSystemLocalDate;    //Study Date(컴퓨터기준)


            // Each date and time field is chosen on its own: 0 takes the device value and 1 takes
            // the computer clock. Any other setting leaves the field as it was on entry, which in
            // fuSaveInterfaceFile is what fuCleartypeDicomInfo left there.
            if (gnu_DICOM_StudyTime == 0)
                typeTempDicomInfo.sStudyTime = sSetDeviceLocalTime;    //Study Time(장비기준)
            else if (gnu_DICOM_StudyTime == 1)
                typeTempDicomInfo.sStudyTime = sSetSystemLocalTime;    //Study Time(컴퓨터기준)


            ///////////////////////////////////////////////////////////////////////////////////
            //측정 날짜, 측정 시간은 설정(장비 기준/컴퓨터 기준)에 따라 정한다. 
            ///////////////////////////////////////////////////////////////////////////////////
            if (gnu_DICOM_ContentDate == 0)
                typeTempDicomInfo.sContentDate = sSetDeviceLocalDate;    //Content Date(장비기준)
            else if (gnu_DICOM_ContentDate == 1)
                typeTempDicomInfo.sContentDate = sSetSystemLocalDate;    //Content Date(컴퓨터기준)


            if (gnu_DICOM_ContentTime == 0)
                typeTempDicomInfo.sContentTime = sSetDeviceLocalTime;    //Content Time(장비기준)
            else if (gnu_DICOM_ContentTime == 1)
                typeTempDicomInfo.sContentTime = sSetSystemLocalTime;    //Content Time(컴퓨터기준)

            //환자 ID
            typeTempDicomInfo.sPatientID = GetInterData("id_number");
            // The raw ID is overwritten by fuFormatSetLengthChar, using gnu_INTER_id_format, a
            // space fill character and the Left direction. In the lines below, the birth date
            // comes from typeMemberInfo rather than from the interface data and is written as
            // yyyyMMdd with no separators. The sex is M only when the value is exactly "1"; any
            // other value, including a missing one, gives F.
            typeTempDicomInfo.sPatientID = fuFormatSetLengthChar(typeTempDicomInfo.sPatientID, gnu_INTER_id_format, ' ', enm_Direction.Left);
            //환자명       
            typeTempDicomInfo.sPatientName = GetInterData("mname");
            //생년월일
            typeTempDicomInfo.sPatientBirthDate = string.Format("{0:yyyyMMdd}", CDate(typeMemberInfo.birthday));
            //성별
            if (GetInterData("sex") == "1")
                typeTempDicomInfo.sPatientSex = "M";
            else
                typeTempDicomInfo.sPatientSex = "F";
            //나이
            typeTempDicomInfo.sPatientAge = GetInterData("age");
            //키
            typeTempDicomInfo.sPatientSize = GetInterData("height");
            //몸무게
            typeTempDicomInfo.sPatientWeight = GetInterData("weight");


            // The remaining descriptive fields are copied unchanged from the global DICOM
            // settings, with no checking in this method.
            typeTempDicomInfo.sCharacterSet = gsu_DICOM_CharacterSet;    //Character Set
            typeTempDicomInfo.sModality = gsu_DICOM_Modality;        //Modality
            typeTempDicomInfo.sAccessionNumber = gsu_DICOM_AccessionNumber; //Access Number
            typeTempDicomInfo.sConversionType = gsu_DICOM_ConversionType;  //ConversionType
            typeTempDicomInfo.sManufacturer = gsu_DICOM_Manufacturer;    //Manufacturer Name
            typeTempDicomInfo.sStudyDescription = gsu_DICOM_StudyDescription;      //StudyDescription
            typeTempDicomInfo.sImplementationVersionName = gsu_DICOM_ImplementationVersionName;      //ImplementationVersionName
            typeTempDicomInfo.sSourceApplicationEntityTitle = gsu_DICOM_SourceApplicationEntityTitle;      //SourceApplicationEntityTitle
        }

        /// <summary>
        /// 공통: 연동 파일을 작성하는 기능
        /// </summary>
        /// <param name="m_DEVICE">장비 정보</param>
        /// <param name="m_LANG">언어 정보</param>
        /// <param name="sReceiveData">측정 데이터</param>
        /// <returns>연동 파일 작성 성공여부</returns>
        public bool fuSaveInterfaceFile(iDEVICE m_DEVICE, uLANG m_LANG, string sReceiveData)
        {
            // The result starts as true, and only the catch sets it to false. So any exception in
            // any output step reports failure, even when earlier files in the same call were
            // already written.
            bool bReturn = true;

            // The images are declared outside the try so that the finally block can reach them.
            Image imgTemp;
            Image imgTemp_1;

            // This variable is never reassigned in this method, so the branch below always takes
            // the name from fuGetInterfaceFileName.
            string m_sTempFilePath = string.Empty;

            try
            {
                // The path and the name are joined by plain concatenation, so the configured write
                // path must end with a directory separator for the files to land inside that
                // folder.
                string sFilePath = gsu_INTER_write_file_path;
                string sFileName = fuGetInterfaceFileName(m_LANG);
                if (m_sTempFilePath.Equals(String.Empty))
                {
                    sFileName = fuGetInterfaceFileName(m_LANG);
                }
                else
                {
                    sFileName = m_sTempFilePath;
                }
                // fuCheckDirectory is given the output folder before any file is written to it.
                fuCheckDirectory(sFilePath);

                // Each output format has its own flag. When gnu_INTER_make_whole_one_file is 0, an
                // existing file with the same name is deleted first; otherwise it is left in place
                // for fuDataFileSave. The text file receives the caller's sReceiveData unchanged.
                if (gnu_INTER_check_make_measure_text == 1)
                {
                    if (gnu_INTER_make_whole_one_file == 0)
                    {
                        if (File.Exists(sFilePath + sFileName + ".txt"))
                            File.Delete(sFilePath + sFileName + ".txt");
                    }
                    fuDataFileSave(sFilePath + sFileName +".txt", sReceiveData);
                }
                if (gnu_INTER_check_make_measure_csv == 1)
                {
                    if (gnu_INTER_make_whole_one_file == 0)
                    {
                        if (File.Exists(sFilePath + sFileName + ".csv"))
                            File.Delete(sFilePath + sFileName + ".csv");
                    }                    
                    // The CSV does not use the caller's data. It rebuilds comma-separated member
                    // data through fuGetMemberInterfaceData and overwrites sReceiveData, so from
                    // here on that variable no longer holds the caller's text.
                    sReceiveData = fuGetMemberInterfaceData(m_DEVICE, m_LANG, ",");
                    fuDataFileSave(sFilePath + sFileName + ".csv", sReceiveData, false);
                }
                else if (gnu_INTER_check_make_measure_csv == 2)
                {                    
                    // CSV mode 2 deletes any existing CSV whatever gnu_INTER_make_whole_one_file
                    // says, then asks fuGetMemberInterfaceData for variant 2 of the data.
                    if (File.Exists(sFilePath + sFileName + ".csv"))
                        File.Delete(sFilePath + sFileName + ".csv");

                    sReceiveData = fuGetMemberInterfaceData(m_DEVICE, m_LANG, ",", 2);
                    fuDataFileSave(sFilePath + sFileName + ".csv", sReceiveData, false);
                }

                // Only the Stand machine type produces images. DICOM output is nested inside the
                // JPEG flag, so a DICOM file needs both gnu_INTER_check_make_measure_jpg and
                // gnu_INTER_check_make_measure_dcm set to 1.
                if (gnu_SYS_MachineType == enm_MachineType.Stand)
                {
                    if (gnu_INTER_check_make_measure_jpg == 1)
                    {
                        if (gnu_INTER_make_whole_one_file == 0)
                        {
                            if (File.Exists(sFilePath + sFileName + ".jpg"))
                                File.Delete(sFilePath + sFileName + ".jpg");
                        }
                        imgTemp = null;
                        imgTemp_1 = null;

                        // The device renders page 1 into imgTemp by reference, using the QR code
                        // image from gsu_Img_Path. If the device leaves it null, no page-1 JPEG is
                        // saved.
                        m_DEVICE.GetPrintInterfaceData_Page1(false, -1, ref imgTemp, gsu_Img_Path + CSU_CP_QRCODE_FILE);
                        if (imgTemp != null)
                        {
                            imgTemp.Save(sFilePath + sFileName + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                        }

                        // Page 2 is saved next to page 1 with a "_1" suffix. For example, the name
                        // ABC gives ABC.jpg and ABC_1.jpg.
                        m_DEVICE.GetPrintInterfaceData_Page2(false, ref imgTemp_1, gsu_Img_Path + CSU_CP_QRCODE_FILE);
                        if (imgTemp_1 != null)
                        {
                            imgTemp_1.Save(sFilePath + sFileName + "_1.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                        }

                        // This step calls the fuCleartypeDicomInfo, fuSetDatatypeDicomInfo and
                        // fuSendDicomFile delegates. If fuGetAssembly_uDICOM has not bound them
                        // and they are still null, the call throws, and the method returns false.
                        if (gnu_INTER_check_make_measure_dcm == 1)
                        {
                            Dicom_Info typeTempDicomInfo = new Dicom_Info();

                            // The struct is cleared before it is filled. The order matters because
                            // fuGetDicomData assigns a date or time field only when its setting is
                            // 0 or 1.
                            fuCleartypeDicomInfo(this, ref typeTempDicomInfo);
                            fuGetDicomData(ref typeTempDicomInfo);

                            // The .dcm output and the page-1 JPEG share the base name. The second
                            // image name is filled in only when page 2 was rendered; otherwise it
                            // is an empty string.
                            typeTempDicomInfo.sDicomFullFileName = sFilePath + sFileName + ".dcm"; //Dicom File 이름
                            typeTempDicomInfo.sImageFullFileName = sFilePath + sFileName + ".jpg"; //전송 할 이미지 File 이름
                            if (imgTemp_1 != null)
                                typeTempDicomInfo.sImageFullFileName_1 = sFilePath + sFileName + "_1.jpg"; //전송 할 이미지 File 이름
                            else
                                typeTempDicomInfo.sImageFullFileName_1 = string.Empty; //전송 할 이미지 File 이름   

                            // The DICOM file is built with the fixed arguments 794 and 1123. After
                            // a fuDelay(500) pause, it is sent only when
                            // gnu_DICOM_check_server_file is 1.
                            fuSetDatatypeDicomInfo(this, typeTempDicomInfo, 794, 1123);
                            fuDelay(500);

                            if (gnu_DICOM_check_server_file == 1)
                                fuSendDicomFile(this, typeTempDicomInfo);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Only the false result reaches the caller; this method logs nothing.
                bReturn = false;
            }
            finally
            {
                // The local image references are cleared whether the attempt succeeded or failed.
                imgTemp = null;
                imgTemp_1 = null;
            }

            return bReturn;
        }

        #region//Library Load
        /// <summary>
        /// 공통: 어셈블리에 존재하는 타입을 모두 구하는 기능
        /// </summary>
        /// <param name="sFileName">라이브러리 이름</param>
        /// <returns>어셈블리의 타입 목록</returns>
        private Type[] fuGetAssemblyTypes(string sFileName)
        {
            // Assembly.LoadFile loads from the exact path it is given. GetTypes throws if the file
            // is missing or any type fails to load, and every caller wraps this call in a try.
            Assembly assembly = Assembly.LoadFile(sFileName);
            return assembly.GetTypes();
        }

        /// <summary>
        /// 전역관련: Windows 시스템 언어에 따라 해당 언어정보를 로드하는 기능
        /// </summary>
        /// <returns>언어 인터페이스</returns>
        public uLANG fuLoadFromWinSysLangLibrary()
        {
            // The Windows system language picks the DLL, and gnu_SYS_Language is set even if that
            // load then fails. An unlisted language falls back to BELRARIO.dll as ENG.
            uLANG ReturnLANG = null;

            //국가별 언어 설정 확인
            switch (fuGet_International_Language())
            {
                case enm_LANGuage.KOR:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_KR.dll");
                    gnu_SYS_Language = enm_LANGuage.KOR;
                    break;
                case enm_LANGuage.ENG:
                    ReturnLANG = fuGetAssembly_uLANG("BELRARIO.dll");
                    gnu_SYS_Language = enm_LANGuage.ENG;
                    break;
                case enm_LANGuage.CHN:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_CN.dll");
                    gnu_SYS_Language = enm_LANGuage.CHN;
                    break;
                case enm_LANGuage.JPN:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_JP.dll");
                    gnu_SYS_Language = enm_LANGuage.JPN;
                    break;
                case enm_LANGuage.GER:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_DE.dll");
                    gnu_SYS_Language = enm_LANGuage.GER;
                    break;
                case enm_LANGuage.POL:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_PL.dll");
                    gnu_SYS_Language = enm_LANGuage.POL;
                    break;
                case enm_LANGuage.NOR:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_NO.dll");
                    gnu_SYS_Language = enm_LANGuage.NOR;
                    break;
                case enm_LANGuage.ITA:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_IT.dll");
                    gnu_SYS_Language = enm_LANGuage.ITA;
                    break;
                case enm_LANGuage.ARE:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_AE.dll");
                    gnu_SYS_Language = enm_LANGuage.ARE;
                    break;
                case enm_LANGuage.THA:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_TH.dll");
                    gnu_SYS_Language = enm_LANGuage.THA;
                    break;
                case enm_LANGuage.TUR:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_TR.dll");
                    gnu_SYS_Language = enm_LANGuage.TUR;
                    break;
                case enm_LANGuage.RUS:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_RU.dll");
                    gnu_SYS_Language = enm_LANGuage.RUS;
                    break;
                case enm_LANGuage.PRT:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_PT.dll");
                    gnu_SYS_Language = enm_LANGuage.PRT;
                    break;
                default:
                    ReturnLANG = fuGetAssembly_uLANG("BELRARIO.dll");
                    gnu_SYS_Language = enm_LANGuage.ENG;
                    break;
            }

            // If the chosen library gave no instance, BELRARIO.dll is tried first and then
            // CPLU_LANG_KR.dll, each only if the file exists, and gnu_SYS_Language is updated to
            // match. If neither file exists, the method returns null and gnu_SYS_Language keeps
            // the language chosen above.
            if (!fuIsAssigned(ReturnLANG))
            {
                if (File.Exists(gsu_App_Path + "BELRARIO.dll"))
                {
                    ReturnLANG = fuGetAssembly_uLANG("BELRARIO.dll");
                    gnu_SYS_Language = enm_LANGuage.ENG;
                }
                else if (File.Exists(gsu_App_Path + "CPLU_LANG_KR.dll"))
                {
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_KR.dll");
                    gnu_SYS_Language = enm_LANGuage.KOR;
                }
            }
            return ReturnLANG;
        }

        /// <summary>
        /// 전역관련: DB에 저장된 언어 설정에 따라 해당 언어정보를 로드하는 기능
        /// </summary>
        /// <param name="enm_Lang">DB에 설정된 언어 정보</param>
        /// <returns>언어 인터페이스</returns>
        public uLANG fuLoadFromDBSetLangLibrary(enm_LANGuage enm_Lang)
        {
            // This uses the same language-to-DLL table as the Windows-based loader, but the
            // language comes from the DB setting and gnu_SYS_Language is not changed here.
            uLANG ReturnLANG = null;
            switch (enm_Lang)
            {
                case enm_LANGuage.KOR:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_KR.dll");
                    break;
                case enm_LANGuage.ENG:
                    ReturnLANG = fuGetAssembly_uLANG("BELRARIO.dll");
                    break;
                case enm_LANGuage.CHN:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_CN.dll");
                    break;
                case enm_LANGuage.JPN:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_JP.dll");
                    break;
                case enm_LANGuage.GER:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_DE.dll");
                    break;
                case enm_LANGuage.POL:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_PL.dll");
                    break;
                case enm_LANGuage.NOR:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_NO.dll");
                    break;
                case enm_LANGuage.ITA:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_IT.dll");
                    break;
                case enm_LANGuage.ARE:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_AE.dll");
                    break;
                case enm_LANGuage.THA:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_TH.dll");
                    break;
                case enm_LANGuage.TUR:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_TR.dll");
                    break;
                case enm_LANGuage.RUS:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_RU.dll");
                    break;
                case enm_LANGuage.PRT:
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_PT.dll");
                    break;
                default:
                    ReturnLANG = fuGetAssembly_uLANG("BELRARIO.dll");
                    break;
            }

            // The fallback order is the same as the Windows-based loader: BELRARIO.dll, then
            // CPLU_LANG_KR.dll, each only if the file exists.
            if (!fuIsAssigned(ReturnLANG))
            {
                if (File.Exists(gsu_App_Path + "BELRARIO.dll"))
                    ReturnLANG = fuGetAssembly_uLANG("BELRARIO.dll");
                else if (File.Exists(gsu_App_Path + "CPLU_LANG_KR.dll"))
                    ReturnLANG = fuGetAssembly_uLANG("CPLU_LANG_KR.dll");
            }

            return ReturnLANG;
        }

        /// <summary>
        /// 공통: 언어 인터페이스를 구하는 기능
        /// </summary>
        /// <param name="sFileName">라이브러리 이름</param>
        /// <returns>언어 인터페이스</returns>
        private uLANG fuGetAssembly_uLANG(string sFileName)
        {
            // The file name is resolved against gsu_App_Path. Only the first type returned by
            // GetTypes is created, with this uUCOM as its single constructor argument, so that
            // type must be the language class. Any failure is logged and gives null.
            object u = null;
            sFileName = gsu_App_Path + sFileName;
            try
            {
                Type[] types = fuGetAssemblyTypes(sFileName);
                // An assembly with no types leaves u as null, so the method returns null.
                if (types.Length > 0)
                    u = Activator.CreateInstance(types[0], new object[] { this });
            }
            catch (Exception err)
            {
                fuSaveLog("fuGetAssembly_uLANG", err);
            }
            return (uLANG)u;
        }

        /// <summary>
        /// 공통: DICOM 인터페이스를 구하는 기능
        /// </summary>
        /// <param name="sFileName">라이브러리 이름</param>
        /// <returns>DICOM 인터페이스 로드 성공 여부</returns>
        public bool fuGetAssembly_uDICOM(string sFileName)
        {
            // The loop below stops at the first type named exactly uDICOM. If none matches, nIndex
            // ends equal to types.Length, the indexing below throws, and the catch returns false.
            bool bReturn;
            int nIndex = 0;
            sFileName = gsu_App_Path + sFileName;
            try
            {
                Type[] types = fuGetAssemblyTypes(sFileName);
                if (types.Length > 0)
                {
                    for (nIndex = 0; nIndex < types.Length; nIndex++)
                    {
                        if (types[nIndex].Name.Equals("uDICOM"))
                            break;
                    }

                    object objData = Activator.CreateInstance(types[nIndex], new object[] { this });
                    MethodInfo info;

                    // Each delegate is built with a null target, so the three methods must be
                    // static, and objData is used only to find their type. If GetMethod finds no
                    // method by that name, CreateDelegate throws, but delegates already bound
                    // earlier in this call stay assigned.
                    info = objData.GetType().GetMethod("fuCleartypeDicomInfo");
                    fuCleartypeDicomInfo = (fuCleartypeDicomInfo_del)Delegate.CreateDelegate(typeof(fuCleartypeDicomInfo_del), null, info);

                    info = objData.GetType().GetMethod("fuSetDatatypeDicomInfo");
                    fuSetDatatypeDicomInfo = (fuSetDatatypeDicomInfo_del)Delegate.CreateDelegate(typeof(fuSetDatatypeDicomInfo_del), null, info);

                    info = objData.GetType().GetMethod("fuSendDicomFile");
                    fuSendDicomFile = (fuSendDicomFile_del)Delegate.CreateDelegate(typeof(fuSendDicomFile_del), null, info);

                    // True means all three DICOM delegates were bound.
                    bReturn = true;
                }
                else
                {
                    bReturn = false;
                }
            }
            catch (Exception err)
            {
                bReturn = false;
                fuSaveLog("fuGetAssembly_uDICOM", err);
            }
            return bReturn;
        }

        /// <summary>
        /// 공통: 엑셀 인터페이스를 구하는 기능
        /// </summary>
        /// <param name="sFileName">라이브러리 이름</param>
        /// <returns>엑셀 인터페이스 로드 성공 여부</returns>
        public bool fuGetAssembly_uEXPORT(string sFileName)
        {
            // Unlike the DICOM loader, this takes the first type in the assembly without checking
            // its name. Both export methods are bound as static delegates in the same way, so a
            // missing method name ends in the catch and returns false.
            sFileName = gsu_App_Path + sFileName;
            bool bReturn;
            try
            {
                Type[] types = fuGetAssemblyTypes(sFileName);
                if (types.Length > 0)
                {
                    object objData = Activator.CreateInstance(types[0], new object[] { this });
                    MethodInfo info;

                    info = objData.GetType().GetMethod("fuGridToTextFile");
                    fuGridToTextFile = (fuGridToTextFile_del)Delegate.CreateDelegate(typeof(fuGridToTextFile_del), null, info);

                    info = objData.GetType().GetMethod("fuGridToExcelFile");
                    fuGridToExcelFile = (fuGridToExcelFile_del)Delegate.CreateDelegate(typeof(fuGridToExcelFile_del), null, info);

                    bReturn = true;
                }
                else
                {
                    bReturn = false;
                }
            }
            catch (Exception err)
            {
                bReturn = false;
                fuSaveLog("fuGetAssembly_uEXPORT", err);
            }
            return bReturn;
        }

        /// <summary>
        /// 공통: 로드된 장치에 따라 해당 장치 인터페이스를 반환하는 기능
        /// </summary>
        /// <param name="sDeviceName">장비 이름</param>
        /// <param name="m_LANG">언어 인터페이스</param>
        /// <returns>장치 인터페이스</returns>
        public iDEVICE fuLoadFromDeviceLibrary(string sDeviceName, uLANG m_LANG)
        {
            // The library name is built from the device name. For example, "ABC" becomes
            // gsu_App_Path + "CPLU_ABC.dll".
            string sFileName = gsu_App_Path + "CPLU_" + sDeviceName + ".dll";
            //기기 정보를 로딩함
            return (iDEVICE)fuGetAssembly_uDEVICE(sFileName, m_LANG);
        }

        /// <summary>
        /// 공통: 장치 라이브러리로부터 장치 인터페이스를 구하는 기능
        /// </summary>
        /// <param name="sFileName">라이브러리 경로</param>
        /// <param name="m_LANG">언어 인터페이스</param>
        /// <returns>장치 인터페이스</returns>
        private iDEVICE fuGetAssembly_uDEVICE(string sFileName, uLANG m_LANG)
        {
            // This receives a full path and does not add gsu_App_Path again. The first type is
            // created with this uUCOM and the language interface as constructor arguments, and any
            // failure is logged and gives null.
            object u = null;
            try
            {
                Type[] types = fuGetAssemblyTypes(sFileName);
                if (types.Length > 0)
                    u = Activator.CreateInstance(types[0], new object[] { this, m_LANG });
            }
            catch (Exception err)
            {
                fuSaveLog("fuGetAssembly_uDEVICE", err);
            }
            return (iDEVICE)u;
        }

        /// <summary>
        /// 공통: 로드된 장치로 부터 불러온 Default Varient 설정하는 기능
        /// </summary>
        /// <param name="m_DEVICE">장비 인터페이스</param>
        /// <returns>Default Varient 설정 성공 여부</returns>
        public bool fuGetDeviceDefaultVarient(iDEVICE m_DEVICE)
        {
            try
            {
                // The device's default options are copied into the global settings one by one. If
                // a property read throws, for example on a null device, the error is logged and
                // false is returned, and the globals already assigned keep their new values.
                gsu_SYS_Region = m_DEVICE.ds_opt_region;
                gsu_SYS_MachineName = m_DEVICE.ds_opt_machinename;
                gnu_SYS_Apply_BMI = m_DEVICE.de_opt_Apply_BMI;                

                gnu_SYS_Min_Age = m_DEVICE.dn_opt_min_age;
                gnu_SYS_Max_Age = m_DEVICE.dn_opt_max_age;
                gnu_SYS_Min_Height = m_DEVICE.dn_opt_min_height;
                gnu_SYS_Max_Height = m_DEVICE.dn_opt_max_height;
                gnu_SYS_Min_Weight = m_DEVICE.dn_opt_min_weight;
                gnu_SYS_Max_Weight = m_DEVICE.dn_opt_max_weight;
                gnu_SYS_Use_ID_Number = m_DEVICE.dn_opt_Use_ID_Number;
                gnu_SYS_Use_NAME_Number = m_DEVICE.dn_opt_Use_NAME_Number;                

                gnu_SYS_Interface = m_DEVICE.dn_opt_Interface;

                gnu_SYS_Char_ID_USED = m_DEVICE.dn_opt_Char_ID_Used;

                gnu_SYS_USB_Mode = m_DEVICE.dn_opt_USB_Mode;

                gnu_SYS_Kiko_WHR_VSR_Display = m_DEVICE.dn_opt_Kiko_WHR_VSR_Display;
                gnu_SYS_Kiko_Display = m_DEVICE.dn_opt_Kiko_Display;

                gnu_SYS_UseExcel = m_DEVICE.dn_opt_UseExcel;

                gnu_SYS_Result_Paper = m_DEVICE.dn_opt_Result_Paper;
                gnu_SYS_OptionPBF3 = m_DEVICE.dn_opt_OptionPBF3;
                gnu_SYS_OptionPBF75 = m_DEVICE.dn_opt_OptionPBF75;
                gnu_SYS_OptionBarcode = m_DEVICE.dn_opt_OptionBarcode;
                gnu_SYS_Waist_Display = m_DEVICE.dn_opt_Waist_Display;
                

                gnu_SYS_TargetPbfMode = m_DEVICE.dn_opt_TargetPbfMode;
                gnu_SYS_WrestlerMode = m_DEVICE.dn_opt_WrestlerMode;
                gnu_SYS_UsedWeight = m_DEVICE.dn_opt_UsedWeight;
                gnu_SYS_CalcWeight = m_DEVICE.dn_opt_calcWeight;
                gnu_SYS_CalcLBM = m_DEVICE.dn_opt_calcLBM;
                gnu_SYS_CalcSLM = m_DEVICE.dn_opt_calcSLM;
                gnu_SYS_CalcTBW = m_DEVICE.dn_opt_calcTBW;
                gnu_SYS_CalcPROTEIN = m_DEVICE.dn_opt_calcPROTEIN;
                gnu_SYS_CalcMINERAL = m_DEVICE.dn_opt_calcMINERAL;
                gnu_SYS_CalcBODYFAT = m_DEVICE.dn_opt_calcBODYFAT;
                gnu_SYS_CalcPBFRATE = m_DEVICE.dn_opt_calcPBFRATE;
                gnu_SYS_CalcMBF = m_DEVICE.dn_opt_CALCMBF;
                gnu_SYS_CalcSLM_PART = m_DEVICE.dn_opt_calcSLM_PART;
                gnu_SYS_CalcLBM_PART = m_DEVICE.dn_opt_calcLBM_PART;
                gnu_SYS_CalcBCM = m_DEVICE.dn_opt_calcBCM;
                gnu_SYS_CalcBONESLIM = m_DEVICE.dn_opt_calcBONESLIM;
                gnu_SYS_CalcBMI = m_DEVICE.dn_opt_calcBMI;
                gnu_SYS_CalcPART_JUDGE = m_DEVICE.dn_opt_CALCPART_JUDGE;

                gnu_SYS_Com1_Baudrate = m_DEVICE.dn_opt_com1_baudrate;
                gnu_SYS_Com1_Databit = m_DEVICE.dn_opt_com1_databit;
                gsu_SYS_Com1_Parity = m_DEVICE.de_opt_com1_parity;
                gnu_SYS_Com1_Stopbit = m_DEVICE.de_opt_com1_stopbit;

                gnu_SYS_Com2_Port = m_DEVICE.dn_opt_com2_port;
                gnu_SYS_Com2_Baudrate = m_DEVICE.dn_opt_com2_baudrate;
                gnu_SYS_Com2_Databit = m_DEVICE.dn_opt_com2_databit;
                gsu_SYS_Com2_Parity = m_DEVICE.de_opt_com2_parity;
                gnu_SYS_Com2_Stopbit = m_DEVICE.de_opt_com2_stopbit;

                // The machine type is copied last. fuSaveInterfaceFile and
                // fuLoadFromSectionLibrary branch on it, so this method must run before them.
                gnu_SYS_MachineType = m_DEVICE.de_opt_machine_type;

                return true;
            }
            catch (Exception err)
            {
                fuSaveLog("fufuGetDeviceDefaultVarient", err);
                return false;
            }
        }

        /// <summary>
        /// 공통: 로드된 인터페이스(Atom파일)로 부터 Section으로 Control을 만들어 화면에 표시하는 기능
        /// </summary>
        /// <param name="m_LANG">언어 인터페이스</param>
        /// <param name="bCertification">KC, CE, USFDA, MDSAP 인증 Control Option</param>
        /// <param name="m_TempAtomSection">번들</param>
        /// <returns>Atom파일을 불러와서 Section 정보를 설정 성공 유무</returns>
        public bool fuLoadFromSectionLibrary(uLANG m_LANG, bool[] bCertification, ref iSECTION[] m_TempAtomSection)
        {
            // This method returns false only when an exception escapes into the catch. Finding no
            // section files still succeeds, with an empty array.
            bool bReturn = false;
            int nIndex = 0;

            object obj_bundle = null;
            string sFileName = "CPLU_SEC_*.dll";
            // A null application path is replaced with an empty string before the directory
            // search.
            string sPath = gsu_App_Path ?? "";

            try
            {
                // The output array is sized to the number of matching files as an upper bound,
                // filled from index 0 with the sections that are kept, and trimmed to the kept
                // count after the loop.
                string[] sFileList = Directory.GetFiles(sPath, sFileName);
                m_TempAtomSection = new iSECTION[sFileList.Length];


                //Atom파일을 Section에 로드시킴
                for (int nCount = 0; nCount < sFileList.Length; nCount++)
                {
                    obj_bundle = fuGetAssembly_uSection(m_LANG, sFileList[nCount]);
                    // A file that gives no instance is skipped. A section is considered only if
                    // its ds_apply_language_type lists the current gnu_SYS_Language name or ALL,
                    // so the language must be loaded before this runs.
                    if (fuIsAssigned(obj_bundle) && fuGetSectionOptionSearchStringInValue(((iSECTION)obj_bundle).ds_apply_language_type, gnu_SYS_Language.ToString()))
                    {
                        #region //Section Control Option
                        bool bApply;
                        bool bTempCertification = false;
                        bool bLastControlShow = false;
                        // Each machine type reads its own certification flag from the section and
                        // its own slot in bCertification. bCertification therefore needs at least
                        // four entries, ordered Stand, Right, Wrestler, Braravia_Stand. Any other
                        // machine type leaves both flags false, so the section is kept whenever it
                        // applies.
                        if (gnu_SYS_MachineType == enm_MachineType.Stand)
                        {
                            bTempCertification = ((iSECTION)obj_bundle).dn_check_certification_1;
                            bLastControlShow = bCertification[0];
                        }
                        else if (gnu_SYS_MachineType == enm_MachineType.Right)
                        {
                            bTempCertification = ((iSECTION)obj_bundle).dn_check_certification_2;
                            bLastControlShow = bCertification[1];
                        }
                        else if (gnu_SYS_MachineType == enm_MachineType.Wrestler)
                        {
                            bTempCertification = ((iSECTION)obj_bundle).dn_check_certification_3;
                            bLastControlShow = bCertification[2];
                        }
                        else if (gnu_SYS_MachineType == enm_MachineType.Braravia_Stand)
                        {
                            bTempCertification = ((iSECTION)obj_bundle).dn_check_certification_4;
                            bLastControlShow = bCertification[3];
                        }

                        // These three regions and the six in the next branch all test the
                        // section's device types for "350". Every other region tests for the
                        // machine type name, except that PART_SLMDoubleGraph is always rejected
                        // for the six regions listed below.
                        if (gsu_SYS_Region.Equals(CSU_REGION_BC310_EN_1_0_00) || gsu_SYS_Region.Equals(CSU_REGION_XC350_CN_5_0_00) || gsu_SYS_Region.Equals(CSU_REGION_BC310_RL_1_0_00))
                        {
                            bApply = fuGetSectionOptionSearchStringInValue(((iSECTION)obj_bundle).ds_apply_device_type, "350");//XC-350
                        }
                        else if (gsu_SYS_Region.Equals(CSU_REGION_XC350_EN_1_0_00) || gsu_SYS_Region.Equals(CSU_REGION_XC350_EN_2_0_00) || gsu_SYS_Region.Equals(CSU_REGION_XC350_EN_3_0_00) || gsu_SYS_Region.Equals(CSU_REGION_XC350_RL_1_0_00) || gsu_SYS_Region.Equals(CSU_REGION_XC350_RL_1_1_00) || gsu_SYS_Region.Equals(CSU_REGION_XC350_RL_2_0_00))
                        {
                            bApply = fuGetSectionOptionSearchStringInValue(((iSECTION)obj_bundle).ds_apply_device_type, "350");//XC-350
                        }
                        else
                        {
                            if (((iSECTION)obj_bundle).ds_name.Equals("PART_SLMDoubleGraph"))
                            {
                                if (gsu_SYS_Region.Equals(CSU_REGION_BC300_EN_1_0_00) || gsu_SYS_Region.Equals(CSU_REGION_BC300_EN_1_1_00) || gsu_SYS_Region.Equals(CSU_REGION_BC301_EN_1_0_00) ||
                                     gsu_SYS_Region.Equals(CSU_REGION_BC360_EN_1_0_00) || gsu_SYS_Region.Equals(CSU_REGION_BC360_AP_1_0_00) || gsu_SYS_Region.Equals(CSU_REGION_BC360_EN_1_1_00))
                                    bApply = false;
                                else
                                    bApply = fuGetSectionOptionSearchStringInValue(((iSECTION)obj_bundle).ds_apply_device_type, gnu_SYS_MachineType.ToString());
                            }
                            else
                                bApply = fuGetSectionOptionSearchStringInValue(((iSECTION)obj_bundle).ds_apply_device_type, gnu_SYS_MachineType.ToString());
                        }


                        // When gsu_SYS_Admin_Mode equals the value DESDecrypt returns for the two
                        // fixed arguments, every language-matched section is applied and the
                        // certification check is turned off.
                        if (gsu_SYS_Admin_Mode.Equals(DESDecrypt("ADMIN_MODE_CIPHERTEXT_PLACEHOLDER", "DES_KEY_PLACEHOLDER")))
                        {
                            bApply = true;
                            bTempCertification = false;
                        }

                        // A section is kept when it applies and either it has no certification
                        // flag or the caller's flag for this machine type is true. For example,
                        // applies with certification true but caller flag false means the section
                        // is dropped.
                        if (bApply)
                        {
                            if (bTempCertification)//Show Certification Option
                            {
                                if (bLastControlShow)
                                {
                                    m_TempAtomSection[nIndex] = ((iSECTION)obj_bundle);
                                    nIndex++;
                                }
                            }
                            else//Hide certification Option
                            {
                                m_TempAtomSection[nIndex] = ((iSECTION)obj_bundle);
                                nIndex++;
                            }
                        }
                        #endregion
                    }
                }

                // The array is trimmed to the kept count and then ordered by ds_index, so the
                // order of files in the directory does not fix the display order.
                Array.Resize(ref m_TempAtomSection, nIndex);
                fuSectionSort(ref  m_TempAtomSection);

                bReturn = true;
            }
            catch (Exception err)
            {
                fuSaveLog("fuLoadFromATOMLibrary", err);
            }
            return bReturn;
        }

        /// <summary>
        /// 공통: Section 순서로 정렬하는 기능
        /// </summary>
        /// <param name="iTempSection">Atom파일을 불러와서 만든 Section 번들</param>
        public void fuSectionSort(ref iSECTION[] iTempSection)
        {
            // This is a bubble sort, ascending on CInt(ds_index). It swaps only when an index is
            // strictly greater, so equal indexes keep their incoming order. For example, [3,1,2]
            // becomes [1,3,2] and then [1,2,3] in the first pass. An exception is logged and
            // leaves the array partly sorted.
            try
            {
                for (int nIndex = 0; nIndex < (iTempSection.Length - 1); nIndex++)
                {
                    for (int nIndex2 = 0; nIndex2 < (iTempSection.Length - 1 - nIndex); nIndex2++)
                    {
                        if (CInt(iTempSection[nIndex2].ds_index) > CInt(iTempSection[nIndex2 + 1].ds_index))
                        {
                            iSECTION sTempSectionInfo = iTempSection[nIndex2];
                            iTempSection[nIndex2] = iTempSection[nIndex2 + 1];
                            iTempSection[nIndex2 + 1] = sTempSectionInfo;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                fuSaveLog("fuSectionSort", err);
            }
        }

        /// <summary>
        /// 공통: Section 인터페이스를 구하는 기능
        /// </summary>
        /// <param name="m_LANG">언어 인터페이스</param>
        /// <param name="sFileName">라이브러리 이름</param>
        /// <returns>Section 인터페이스</returns>
        public iSECTION fuGetAssembly_uSection(uLANG m_LANG, string sFileName)
        {
            // The first type whose name contains "SEC_" is created with this uUCOM and the
            // language interface. If none matches, nIndex equals types.Length, the indexing
            // throws, and null is returned after logging.
            int nIndex = 0;
            object u = null;
            try
            {
                Type[] types = fuGetAssemblyTypes(sFileName);
                if (types.Length > 0)
                {
                    for (nIndex = 0; nIndex < types.Length; nIndex++)
                    {
                        if (types[nIndex].Name.IndexOf("SEC_") > -1)
                            break;
                    }
                    u = Activator.CreateInstance(types[nIndex], new object[] { this, m_LANG });
                }
            }
            catch (Exception err)
            {
                fuSaveLog("fuGetAssembly_uSection", err);
            }
            return (iSECTION)u;
        }

        /// <summary>
        /// Atom 파일에 설정된 기기 유효성 확인 기능
        /// </summary>
        /// <param name="sOriString">Atom 파일에 설정된 기기 유효성 값</param>
        /// <param name="sSearchValue">현재 기기</param>
        /// <returns> 기기 유효성 확인</returns>
        private bool fuGetSectionOptionSearchStringInValue(string sOriString, string sSearchValue)
        {
            // The setting is split on '|' and each entry is compared without regard to case, with
            // ALL matching anything. For example, "Stand|Right" searched for "stand" returns true
            // at the first entry.
            bool bReturn = false;

            string[] sApply = sOriString.Split('|');
            for (int nCount = 0; nCount < sApply.Length; nCount++)
            {
                if (sApply[nCount].ToUpper().Equals("ALL") || sApply[nCount].ToUpper().Equals(sSearchValue.ToUpper()))
                {
                    bReturn = true;
                    break;
                }
            }
            return bReturn;
        }
        #endregion

    }
}
