/*
 * Wraps an existing JPEG image in a DICOM file and sends that file to a DICOM server through the
 * gdcm library, logging problems through a uCOM instance. Callers fill the private typeDicomInfo
 * record with SetValueDicomInfo, or reset it with CleartypeDicomInfo. They then call
 * SetDatatypeDicomInfo to write the file named in sDicomFullFileName, and SendDicomFile to echo
 * the server and store that same file. Both later steps read only typeDicomInfo, so it must be
 * filled first; on a never-set record the paths are null, File.Exists reports false, and each step
 * logs and returns.
 */
using ZENNENIX;
using gdcm;
using System;

//Using for String
using System.IO;
using File = System.IO.File;
using System.Text;
using System.Windows.Forms;

namespace DradeZo {
	public sealed class uDicomVB {
		#region 필드

		//uCOM Constructure 구조체 선언
		uCOM m_COM;

		#endregion 필드

		#region 생성자

		public uDicomVB() {
			this.m_COM = new uCOM();
		}

		/// <summary>
		/// Shares the caller's uCOM so log entries from this class go to the same place as the
		/// caller's.
		/// </summary>
		public uDicomVB(uCOM m_TempCom) {
			this.m_COM = m_TempCom;
		}

		#endregion 생성자

		#region Dispose & Destructor

		/// <summary>
		/// Set once by Dispose(bool); it is the only state the dispose methods touch.
		/// </summary>
		private bool Disposed;

		public void Dispose() {
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only flips the Disposed flag; a second call returns at the guard.
		/// </summary>
		public void Dispose(bool bManage) {
			if (this.Disposed) {
				return;
			}

			this.Disposed = true;
		}

		/// <summary>
		/// Encodes sValue with the ks_c_5601-1987 code page and inserts it into ds_temp as one
		/// element with tag (sp1, sp2), the given VR, and a length equal to the byte count.
		/// Example: "M" gives one byte and VL 1, while a three-syllable Hangul name takes two bytes
		/// per syllable, so six bytes and VL 6. An empty string yields a zero-length element; a
		/// null string makes GetBytes throw, which the caller's catch logs.
		/// </summary>
		private void fuSetDataSet(ref DataSet ds_temp, ushort sp1, ushort sp2, string sValue, VR.VRType vrVRType) {
			Encoding KorEncoding = Encoding.GetEncoding("ks_c_5601-1987");
			byte[] ByteValue = KorEncoding.GetBytes(sValue);

			using(DataElement de = new DataElement(new Tag(sp1, sp2))) {
				de.SetByteValue(ByteValue, new VL((uint)(ByteValue.Length)));
				de.SetVR(new VR(vrVRType));
				ds_temp.Insert(de);
			}
		}

		#endregion Dispose & Destructor

		#region Dicom Setup

		/// <summary>
		/// Resets every text field to empty and the port to 0. A following SetDatatypeDicomInfo
		/// then finds an empty image path and returns early instead of passing null strings to
		/// fuSetDataSet.
		/// </summary>
		public void CleartypeDicomInfo() {
			//Dicom File 및 Server 정보
			this.typeDicomInfo.sDicomFullFileName = string.Empty;
			this.typeDicomInfo.sImageFullFileName = string.Empty;
			this.typeDicomInfo.sServerIP = string.Empty;
			this.typeDicomInfo.nServerPort = 0;
			this.typeDicomInfo.sAETitle = string.Empty;
			this.typeDicomInfo.sCell = string.Empty;

			//SourceApplicationInformation
			this.typeDicomInfo.sImplementationVersionName = string.Empty;
			this.typeDicomInfo.sSourceApplicationEntityTitle = string.Empty;

			//SpecificCharacterSet
			this.typeDicomInfo.sCharacterSet = string.Empty;

			//General Study
			this.typeDicomInfo.sStudyDate = string.Empty;
			this.typeDicomInfo.sStudyTime = string.Empty;

			//General Image
			this.typeDicomInfo.sContentDate = string.Empty;
			this.typeDicomInfo.sContentTime = string.Empty;

			//General Series
			this.typeDicomInfo.sAccessionNumber = string.Empty;
			this.typeDicomInfo.sModality = string.Empty;

			//Image Pixel
			this.typeDicomInfo.sConversionType = string.Empty;
			this.typeDicomInfo.sManufacturer = string.Empty;
			this.typeDicomInfo.sStudyDescription = string.Empty;

			//Patient
			this.typeDicomInfo.sPatientName = string.Empty;
			this.typeDicomInfo.sPatientID = string.Empty;
			this.typeDicomInfo.sPatientBirthDate = string.Empty;
			this.typeDicomInfo.sPatientSex = string.Empty;
			this.typeDicomInfo.sPatientAge = string.Empty;
			this.typeDicomInfo.sPatientSize = string.Empty;
			this.typeDicomInfo.sPatientWeight = string.Empty;
			this.typeDicomInfo.sPatientAddress = string.Empty;

			//GeneralStudyModule
			this.typeDicomInfo.sStudyID = string.Empty;
			this.typeDicomInfo.sSeriesNumber = string.Empty;
		}

		/// <summary>
		/// Copies each argument into typeDicomInfo field by field; nothing is validated or trimmed
		/// here, so values reach the DICOM elements exactly as given.
		/// </summary>
		public void SetValueDicomInfo(string sDicomFullFileName, string sImageFullFileName
			, string sServerIP, int nServerPort, string sAETitle, string sCell
			, string sImplementationVersionName, string sSourceApplicationEntityTitle
			, string sCharacterSet
			, string sStudyDate, string sStudyTime
			, string sContentDate, string sContentTime
			, string sAccessionNumber, string sModality
			, string sConversionType, string sManufacturer, string sStudyDescription
			, string sPatientName, string sPatientID, string sPatientBirthDate, string sPatientSex, string sPatientAge, string sPatientSize, string sPatientWeight, string sPatientAddress
			, string sStudyID, string sSeriesNumber
			) {
			//Dicom File 및 Server 정보
			this.typeDicomInfo.sDicomFullFileName = sDicomFullFileName;
			this.typeDicomInfo.sImageFullFileName = sImageFullFileName;
			this.typeDicomInfo.sServerIP = sServerIP;
			// The int port is narrowed to ushort; in an unchecked context a value such as 70000
			// wraps to 4464 (70000 − 65536), so only 0 to 65535 arrives unchanged.
			this.typeDicomInfo.nServerPort = (ushort)nServerPort;
			this.typeDicomInfo.sAETitle = sAETitle;
			this.typeDicomInfo.sCell = sCell;

			//SourceApplicationInformation
			this.typeDicomInfo.sImplementationVersionName = sImplementationVersionName;
			this.typeDicomInfo.sSourceApplicationEntityTitle = sSourceApplicationEntityTitle;

			//SpecificCharacterSet
			this.typeDicomInfo.sCharacterSet = sCharacterSet;

			//General Study
			this.typeDicomInfo.sStudyDate = sStudyDate;
			this.typeDicomInfo.sStudyTime = sStudyTime;

			//General Image
			this.typeDicomInfo.sContentDate = sContentDate;
			this.typeDicomInfo.sContentTime = sContentTime;

			//General Series
			this.typeDicomInfo.sAccessionNumber = sAccessionNumber;
			this.typeDicomInfo.sModality = sModality;

			//Image Pixel
			this.typeDicomInfo.sConversionType = sConversionType;
			this.typeDicomInfo.sManufacturer = sManufacturer;
			this.typeDicomInfo.sStudyDescription = sStudyDescription;

			//Patient
			this.typeDicomInfo.sPatientName = sPatientName;
			this.typeDicomInfo.sPatientID = sPatientID;
			this.typeDicomInfo.sPatientBirthDate = sPatientBirthDate;
			this.typeDicomInfo.sPatientSex = sPatientSex;
			this.typeDicomInfo.sPatientAge = sPatientAge;
			this.typeDicomInfo.sPatientSize = sPatientSize;
			this.typeDicomInfo.sPatientWeight = sPatientWeight;
			this.typeDicomInfo.sPatientAddress = sPatientAddress;

			//GeneralStudyModule
			this.typeDicomInfo.sStudyID = sStudyID;
			this.typeDicomInfo.sSeriesNumber = sSeriesNumber;
		}

		/// <summary>
		/// Stores the JPEG at sImageFullFileName, byte for byte, as the compressed pixel data of a
		/// new DICOM file at sDicomFullFileName, with nWidth and nHeight as its declared size;
		/// these are not checked against the JPEG itself. Failures are logged and exceptions also
		/// shown in a message box, so nothing is reported back to the caller.
		/// </summary>
		public void SetDatatypeDicomInfo(uint nWidth, uint nHeight) {
			PixmapWriter Writer = null;
			Pixmap pInfo = null;

			//각각의 요소를 지정
			string FilePath = this.typeDicomInfo.sDicomFullFileName;//"Dicom File(*.dmc)|*.dmc"
			string sTempFileInfo = this.typeDicomInfo.sImageFullFileName;

			//저장할 Jpeg File Check
			if(!File.Exists(sTempFileInfo)) {
				m_COM.fuSaveLog("SetDatatypeDicomInfo", "Jpeg File Not Found for DICOM File");
				return; //Value Return
			}

			try {
				//Writer 줄임말
				Writer = new PixmapWriter();
				// pInfo is the writer's own pixmap, so every setting below shapes what Write
				// emits.
				pInfo = Writer.GetPixmap();//pInfo Writer.GetPixmap() 내부 id 값 복사

				//************************************************************************************************************
				//Dicom 내의 저장 방식에 대한 Using
				//************************************************************************************************************
				//Dicom 내의 Bit 사용에 대한 Information
				using(PixelFormat pformat = new PixelFormat()) {
					// Three 8-bit samples with high bit 7 (bits stored minus one) describe colour
					// pixels; they go with the photometric interpretation and transfer syntax set
					// next.
					pformat.SetSamplesPerPixel(3);// jpeg 는 3 0으로 끝남!!! 명심해라!!
					pformat.SetBitsAllocated(8);
					pformat.SetBitsStored(8);
					pformat.SetHighBit(7);

					pInfo.SetPixelFormat(pformat);
				}//using (PixelFormat pformat = new PixelFormat())

				//Dicom 내의 information
				using(PhotometricInterpretation patype = new PhotometricInterpretation(PhotometricInterpretation.PIType.YBR_FULL_422)) {
					pInfo.SetPhotometricInterpretation(patype);
				}

				//Dicom 내의 Compress Type 정보를 정의
				using(TransferSyntax ts = new TransferSyntax(TransferSyntax.TSType.JPEGBaselineProcess1)) {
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
				using(Stream fs = new FileStream(sTempFileInfo, FileMode.Open, FileAccess.Read)) {
					//JPEG Image Data 파일의 Stream 을 받아 pixeldata 를 입력해 준다.

					uint FileSize = PosixEmulation.FileSize(sTempFileInfo);

					SmartPtrFrag se = SequenceOfFragments.New();

					// The buffer is sized from PosixEmulation.FileSize, so the whole JPEG is read
					// in one call and placed in a single fragment.
					byte[] bInfo = new byte[FileSize];
					fs.Read(bInfo, 0, bInfo.Length);

					// The element whose tag is built from 32736 and 16 carries the fragment
					// sequence and is handed to the pixmap as its data element.
					using(DataElement de = new DataElement(new Tag((ushort)32736, (ushort)16))) {
						Fragment frag = new Fragment();
						frag.SetByteValue(bInfo, new VL((uint)(bInfo.Length)));
						se.AddFragment(frag);

						de.SetValue(se.__ref__());
						pInfo.SetDataElement(de);
					}//using (DataElement de = new DataElement(new Tag((ushort)7FE0,00010)))
				}//****Stream fs = new FileStream(sTempFileInfo, FileMode.Open,FileAccess.Read))

				//*information object 정의와 유사하다 ㅠ
				FileMetaInformation.SetImplementationVersionName(this.typeDicomInfo.sImplementationVersionName);
				FileMetaInformation.SetSourceApplicationEntityTitle(this.typeDicomInfo.sSourceApplicationEntityTitle);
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
				fuSetDataSet(ref dsSC, 0x08, 0x05, this.typeDicomInfo.sCharacterSet, VR.VRType.CS);


				//General Study
				fuSetDataSet(ref dsSC, 0x08, 0x20, this.typeDicomInfo.sStudyDate, VR.VRType.DA);
				// Each call adds one text element to the writer's data set; values must already be
				// in the text form their VR expects, such as DA for dates and TM for times, since
				// fuSetDataSet only encodes bytes.
				fuSetDataSet(ref dsSC, 0x08, 0x30, this.typeDicomInfo.sStudyTime, VR.VRType.TM);


				//General Image Module
				fuSetDataSet(ref dsSC, 0x08, 0x23, this.typeDicomInfo.sContentDate, VR.VRType.DA);
				fuSetDataSet(ref dsSC, 0x08, 0x33, this.typeDicomInfo.sContentTime, VR.VRType.TM);


				//General Series Module
				fuSetDataSet(ref dsSC, 0x08, 0x50, this.typeDicomInfo.sAccessionNumber, VR.VRType.SH);
				fuSetDataSet(ref dsSC, 0x08, 0x60, this.typeDicomInfo.sModality, VR.VRType.CS);


				//Image Pixel
				fuSetDataSet(ref dsSC, 0x08, 0x64, this.typeDicomInfo.sConversionType, VR.VRType.CS);
				fuSetDataSet(ref dsSC, 0x08, 0x70, this.typeDicomInfo.sManufacturer, VR.VRType.LO);
				// Group 0x08 element 0x1030 holds sStudyDescription, while the group 0x10 element
				// with the same 0x1030 holds sPatientWeight; the group tells them apart.
				fuSetDataSet(ref dsSC, 0x08, 0x1030, this.typeDicomInfo.sStudyDescription, VR.VRType.LO);

				//Patient
				fuSetDataSet(ref dsSC, 0x10, 0x10, this.typeDicomInfo.sPatientName, VR.VRType.PN);
				fuSetDataSet(ref dsSC, 0x10, 0x20, this.typeDicomInfo.sPatientID, VR.VRType.LO);
				fuSetDataSet(ref dsSC, 0x10, 0x30, this.typeDicomInfo.sPatientBirthDate, VR.VRType.DA);
				fuSetDataSet(ref dsSC, 0x10, 0x40, this.typeDicomInfo.sPatientSex, VR.VRType.CS);
				// Age uses VR AS and size and weight use DS, so all three are stored as text, e.g.
				// a weight of "62.5".
				fuSetDataSet(ref dsSC, 0x10, 0x1010, this.typeDicomInfo.sPatientAge, VR.VRType.AS);
				fuSetDataSet(ref dsSC, 0x10, 0x1020, this.typeDicomInfo.sPatientSize, VR.VRType.DS);
				fuSetDataSet(ref dsSC, 0x10, 0x1030, this.typeDicomInfo.sPatientWeight, VR.VRType.DS);
				fuSetDataSet(ref dsSC, 0x10, 0x1040, this.typeDicomInfo.sPatientAddress, VR.VRType.LO);

				//Gereral Study Module
				fuSetDataSet(ref dsSC, 0x20, 0x10, this.typeDicomInfo.sStudyID, VR.VRType.SH);
				// Series number goes in as IS text, such as "1".
				fuSetDataSet(ref dsSC, 0x20, 0x11, this.typeDicomInfo.sSeriesNumber, VR.VRType.IS);


				//************************************************************************************************************

				Writer.SetFileName(FilePath);

				// A false result is only logged; the gdcm objects are still disposed in finally.
				if(Writer.Write() == false) {
					m_COM.fuSaveLog("SetDatatypeDicomInfo", "DICOM File Created Failed!!");
				}//Dicom File Create
			} catch(Exception e) {
				// The full exception text is shown to the user before it is logged, and the call
				// waits until the box is closed.
				MessageBox.Show(e.ToString());
				m_COM.fuSaveLog("SetDatatypeDicomInfo", e);
			} finally {
				// Both gdcm objects are released whether writing succeeded or not.
				pInfo.Dispose();
				Writer.Dispose();
			}
		}

		/// <summary>
		/// Sends the file at sDicomFullFileName to the server named in typeDicomInfo. A C-ECHO
		/// using sAETitle and sCell runs first, and a C-STORE with a one-entry file list runs only
		/// if the echo returns true. Every failure is logged, none is thrown.
		/// </summary>
		public void SendDicomFile() {
			FilenamesType lstMessage = null;

			//각각의 요소를 지정
			string FilePath = this.typeDicomInfo.sDicomFullFileName;//"Dicom File(*.dmc)|*.dmc"
			string TempIp = this.typeDicomInfo.sServerIP;
			ushort TempPort = this.typeDicomInfo.nServerPort;

			string sTempFileInfo = FilePath;

			//Dmc File Check
			if(!File.Exists(sTempFileInfo)) {
				m_COM.fuSaveLog("SendDicomFile", "Dmc File Not Found for Server Send File");
				return; //Value Return
			}

			try {
				bool TempBool = false;
				// An exception from CEcho is logged here and leaves TempBool false, so the check
				// below also logs "Server CEcho Failed"; one failed echo can produce two log
				// entries.
				try {
					TempBool = CompositeNetworkFunctions.CEcho(TempIp, TempPort, this.typeDicomInfo.sAETitle, this.typeDicomInfo.sCell);
				} catch(Exception e) {
					m_COM.fuSaveLog("SendDicomFile", e);
				}

				if(TempBool == false) {
					m_COM.fuSaveLog("SendDicomFile", "Server CEcho Failed");
					return; //Value Return
				}

				// CStore takes a list of file names; here it holds exactly the one file.
				lstMessage = new FilenamesType();
				lstMessage.Add(sTempFileInfo);

				TempBool = CompositeNetworkFunctions.CStore(TempIp, TempPort, lstMessage, this.typeDicomInfo.sAETitle, this.typeDicomInfo.sCell);

				if(TempBool == false) {
					m_COM.fuSaveLog("SendDicomFile", "Server CStore Failed");
				}
			} catch(Exception e) {
				m_COM.fuSaveLog("SendDicomFile", e);
			} finally {
				// lstMessage is still null when the echo fails, so the guard skips disposing it on
				// that path.
				if(lstMessage != null) {
					lstMessage.Dispose();
				}
			}
		}

		#region 구조체

		/// <summary>
		/// Value record of every setting that SetDatatypeDicomInfo and SendDicomFile read; being
		/// held in a field, member assignments go straight into typeDicomInfo.
		/// </summary>
		private struct Dicom_Info {
			public string sDicomFullFileName;
			public string sImageFullFileName;
			public string sServerIP;
			/// <summary>
			/// The only non-string member; it is 0 after CleartypeDicomInfo.
			/// </summary>
			public ushort nServerPort;
			public string sAETitle;
			public string sCell;
			public string sImplementationVersionName;
			public string sSourceApplicationEntityTitle;
			public string sCharacterSet;
			public string sStudyDate;
			public string sStudyTime;
			public string sContentDate;
			public string sContentTime;
			public string sAccessionNumber;
			public string sModality;
			public string sConversionType;
			public string sManufacturer;
			public string sStudyDescription;
			public string sPatientName;
			public string sPatientID;
			public string sPatientBirthDate;
			public string sPatientSex;
			public string sPatientAge;
			public string sPatientSize;
			public string sPatientWeight;
			public string sPatientAddress;
			public string sStudyID;
			public string sSeriesNumber;
		} //Struct Dicom_Info

		#endregion 구조체

		#endregion Dicom Setup

		#region 구조체

		/// <summary>
		/// Hidden from debugger variable views; apart from m_COM it is the only state the write and
		/// send steps read.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Dicom_Info typeDicomInfo;

		#endregion 구조체
	}
}
