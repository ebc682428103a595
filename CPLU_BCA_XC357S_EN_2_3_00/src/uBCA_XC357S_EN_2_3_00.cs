/*
 * Supplies one measuring device's fixed configuration through the iDEVICE members: input ranges,
 * feature flags, serial line settings, print bitmap sizes, a language choice and a template of
 * protocol keys. The constructor stores the communication and language objects it receives. If the
 * language object is not assigned, the constructor replaces it with one loaded from the database
 * for this device's language. Almost every member is a constant getter. The only mutable state is
 * the two COM port numbers, which keep their value between calls. The dictionary and array methods
 * build new collections on each call, so callers can fill or change them without affecting later
 * calls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;


namespace CPLU_BCA_XC357S_EN_2_3_00
{
	public sealed partial class uBCA_XC357S_EN_2_3_00 : iDEVICE
	{
		private uUCOM m_UCOM;
		private uLANG m_LANG;

		/// <summary>
		/// The language argument is stored before the check on the next lines, so a caller-supplied
		/// language object wins whenever it is assigned.
		/// </summary>
		public uBCA_XC357S_EN_2_3_00(uUCOM m_TempCOM, uLANG m_TempLang)
		{
			this.m_UCOM = m_TempCOM;
			this.m_LANG = m_TempLang;

			// The check runs on the stored field rather than the parameter, so the replacement
			// below overwrites that same field.
			if (m_UCOM.fuIsAssigned(this.m_LANG) == false)
			{
				// Reading de_opt_language inside the constructor works because its getter returns
				// a constant and touches no instance state, so this always asks for the ENG
				// library.
				this.m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(this.de_opt_language);
			}
		}

		#region ◎ iDEVICE 멤버
		/// <summary>
		/// Returns the same text as the namespace and class name, so it can serve as a matching key
		/// for this configuration.
		/// </summary>
		public string ds_opt_region { get { return "BCA_XC357S_EN_2_3_00"; } }

		public string ds_opt_machinename { get { return "MB"; } }

		public enm_LANGuage de_opt_language { get { return enm_LANGuage.ENG; } }

		public enm_BMI de_opt_Apply_BMI { get { return enm_BMI.INTERNAL; } }


		/// <summary>
		/// The literal 01 is the integer 1 (C# has no octal literals), so the age range is 1 to 99
		/// inclusive when both ends are used as bounds.
		/// </summary>
		public int dn_opt_min_age { get { return 01; } }

		public int dn_opt_max_age { get { return 99; } }

		/// <summary>
		/// The height bounds here (50 to 220) and the weight bounds below (10 to 270) are plain
		/// integer constants, and no unit conversion happens in these getters.
		/// </summary>
		public int dn_opt_min_height { get { return 50; } }

		public int dn_opt_max_height { get { return 220; } }

		public int dn_opt_min_weight { get { return 10; } }

		public int dn_opt_max_weight { get { return 270; } }

		public int dn_opt_Use_ID_Number { get { return 20; } }


		public int dn_opt_Use_NAME_Number { get { return 25; } }

		/// <summary>
		/// From here to dn_opt_CALCPART_JUDGE every option is a read-only integer fixed at 0 or 1,
		/// so changing device behaviour means editing these return values.
		/// </summary>
		public int dn_opt_KorAgeApply { get { return 1; } }

		public int dn_opt_Interface { get { return 1; } }

		public int dn_opt_Char_ID_Used { get { return 1; } }

		public int dn_opt_USB_Mode { get { return 1; } }

		public int dn_opt_Kiko_WHR_VSR_Display { get { return 0; } }

		public int dn_opt_Kiko_Display { get { return 0; } }

		/// <summary>
		/// With dn_opt_UseExcel and dn_opt_Result_Paper both returning 1, the export and
		/// paper-result options read as switched on for this device.
		/// </summary>
		public int dn_opt_UseExcel { get { return 1; } }

		public int dn_opt_Result_Paper { get { return 1; } }

		public int dn_opt_UnitMode { get { return 0; } }

		/// <summary>
		/// dn_opt_OptionPBF3 and dn_opt_OptionPBF75 both return 1, while the barcode option
		/// directly after returns 0.
		/// </summary>
		public int dn_opt_OptionPBF3 { get { return 1; } }

		public int dn_opt_OptionPBF75 { get { return 1; } }

		public int dn_opt_OptionBarcode { get { return 0; } }

		public int dn_opt_Waist_Display { get { return 1; } }

		public int dn_opt_TargetPbfMode { get { return 0; } }

		public int dn_opt_WrestlerMode { get { return 0; } }

		public int dn_opt_UsedWeight { get { return 0; } }

		/// <summary>
		/// Every dn_opt_calc* getter in this block, plus dn_opt_CALCMBF and dn_opt_CALCPART_JUDGE,
		/// returns 0, so none of these calculation switches reads as on.
		/// </summary>
		public int dn_opt_calcWeight { get { return 0; } }

		public int dn_opt_calcLBM { get { return 0; } }

		public int dn_opt_calcSLM { get { return 0; } }

		public int dn_opt_calcTBW { get { return 0; } }

		public int dn_opt_calcPROTEIN { get { return 0; } }

		public int dn_opt_calcMINERAL { get { return 0; } }

		public int dn_opt_calcBODYFAT { get { return 0; } }

		public int dn_opt_calcPBFRATE { get { return 0; } }

		public int dn_opt_calcSLM_PART { get { return 0; } }

		public int dn_opt_calcLBM_PART { get { return 0; } }

		public int dn_opt_calcBCM { get { return 0; } }

		public int dn_opt_calcBONESLIM { get { return 0; } }

		public int dn_opt_calcBMI { get { return 0; } }

		public int dn_opt_CALCMBF { get { return 0; } }

		public int dn_opt_CALCPART_JUDGE { get { return 0; } }
        		
		/// <summary>
		/// This is one of only two properties with a setter, so the port number is the only serial
		/// setting that can change at runtime; the setter stores any integer as given.
		/// </summary>
		public int dn_opt_com1_port 
		{ 
			// The getter returns the backing field, which stays at port 1 until the setter
			// assigns another port.
			get { return _dn_opt_com1_port; }
			set { _dn_opt_com1_port = value; }
		}

		/// <summary>
		/// COM1 runs at 38400 baud with 8 data bits, no parity and one stop bit. That makes 10 bits
		/// per character on the wire (1 start + 8 + 1 stop), or 38400 / 10 = 3840 characters per
		/// second at most.
		/// </summary>
		public int dn_opt_com1_baudrate { get { return 38400; } }

		public int dn_opt_com1_databit { get { return 8; } }

		public Parity de_opt_com1_parity { get { return Parity.None; } }

		public StopBits de_opt_com1_stopbit { get { return StopBits.One; } }

		/// <summary>
		/// Shares the same get/set pattern as COM1 but uses its own backing field, so setting one
		/// port never moves the other.
		/// </summary>
		public int dn_opt_com2_port
		{
			// The getter returns the backing field, which stays at port 1 until the setter
			// assigns another port.
			get { return _dn_opt_com2_port; }
			set { _dn_opt_com2_port = value; }
		}

		/// <summary>
		/// COM2 is much slower and framed differently: 1200 baud, 8 data bits, even parity and two
		/// stop bits. That is 12 bits per character (1 start + 8 + 1 parity + 2 stop), so at most
		/// 1200 / 12 = 100 characters per second.
		/// </summary>
		public int dn_opt_com2_baudrate { get { return 1200; } }

		public int dn_opt_com2_databit { get { return 8; } }

		/// <summary>
		/// Parity.Even and StopBits.Two are System.IO.Ports enums. A port opened with these values
		/// must match the peer exactly, or the received bytes will show framing or parity errors.
		/// </summary>
		public Parity de_opt_com2_parity { get { return Parity.Even; } }

		public StopBits de_opt_com2_stopbit { get { return StopBits.Two; } }

		public enm_MachineType de_opt_machine_type { get { return enm_MachineType.Stand; } }

		/// <summary>
		/// 224 x 24 gives 5376 pixels. At one bit per pixel that is 672 bytes, and since 224 is a
		/// multiple of 8 each row packs into exactly 28 bytes.
		/// </summary>
		public int nMemberFileWidth { get { return 224; } }

		public int nMemberFileHeight { get { return 24; } }

		/// <summary>
		/// The logo size matches one bit per pixel: 296 x 70 = 20720 pixels, and 20720 / 8 = 2590
		/// bytes. Since 296 = 37 x 8, each row fills exactly 37 bytes with no padding, so changing
		/// width or height means recomputing this size.
		/// </summary>
		public int nLogoFileSize { get { return 2590; } }

		public int nLogoFileWidth { get { return 296; } }

		public int nLogoFileHeight { get { return 70; } }

		/// <summary>
		/// 0x01 is the byte value returned for a single pixel, which fits the one-bit-per-pixel
		/// sizes computed above.
		/// </summary>
		public byte byteOnePixelValue { get { return 0x01; } }

		/// <summary>
		/// Only the first two print options return true; options 3 to 5 and all three study panel
		/// flags return false.
		/// </summary>
		public bool bPrintOpton_1 { get { return true; } }

		public bool bPrintOpton_2 { get { return true; } }

		public bool bPrintOpton_3 { get { return false; } }

		public bool bPrintOpton_4 { get { return false; } }

		public bool bPrintOpton_5 { get { return false; } }

		public bool bStudyPanel_1 { get { return false; } }

		public bool bStudyPanel_2 { get { return false; } }

		public bool bStudyPanel_3 { get { return false; } }

		/// <summary>
		/// Read-only for callers. It returns the backing field, which has no initializer and
		/// therefore reads false until assigned.
		/// </summary>
		public bool IsMachineCertification { get { return _IsMachineCertification; }}

		/// <summary>
		/// Both port fields start at 1, and the COM1/COM2 properties read and write these fields
		/// directly.
		/// </summary>
		private int _dn_opt_com1_port = 1;
		private int _dn_opt_com2_port = 1;
		private bool _IsMachineCertification;

		/// <summary>
		/// Each of the three pages has three names: a colour metafile, a black metafile and a JPEG
		/// preview, listed in the same order for page 1, page 2 and page 3.
		/// </summary>
		private string sPrintColorPage1 = "XC357 NEW MAIN.wmf";
		private string sPrintBlackPage1 = "XC357 NEW MAIN BLACK.wmf";
		private string sPrintPreviewPage1 = "XC357 NEW MAIN.jpg";

		private string sPrintColorPage2 = "XC357 NEW SECOND.wmf";
		private string sPrintBlackPage2 = "XC357 NEW SECOND BLACK.wmf";
		private string sPrintPreviewPage2 = "XC357 NEW SECOND.jpg";

		private string sPrintColorPage3 = "XC357 NEW KID.wmf";
		private string sPrintBlackPage3 = "XC357 NEW KID BLACK.wmf";
		private string sPrintPreviewPage3 = "XC357 NEW KID.jpg";

		/// <summary>
		/// Builds the key template for the main protocol. Every key starts with an empty string as
		/// its value, and callers fill in the values afterwards.
		/// </summary>
		public Dictionary<string, string> fuGetMachineProtocol()
		{
			// A new dictionary is created on every call, so values written by one caller never
			// leak into the next template.
			Dictionary<string, string> dic_MachineProtocol = new Dictionary<string, string>();
			//=============================================data start
			dic_MachineProtocol.Add("protocol_command", string.Empty);
			dic_MachineProtocol.Add("received_date", string.Empty);
			dic_MachineProtocol.Add("id_number", string.Empty);
			dic_MachineProtocol.Add("sex", string.Empty);
			dic_MachineProtocol.Add("age", string.Empty);
			dic_MachineProtocol.Add("height", string.Empty);
			dic_MachineProtocol.Add("weight", string.Empty);
			dic_MachineProtocol.Add("weight_min_limit", string.Empty);
			dic_MachineProtocol.Add("weight_low_limit", string.Empty);
			dic_MachineProtocol.Add("std_weight", string.Empty);
			dic_MachineProtocol.Add("weight_top_limit", string.Empty);
			dic_MachineProtocol.Add("weight_max_limit", string.Empty);
			dic_MachineProtocol.Add("weight_control_value", string.Empty);
			dic_MachineProtocol.Add("pbf_rate", string.Empty);
			dic_MachineProtocol.Add("pbf_min_limit", string.Empty);
			dic_MachineProtocol.Add("pbf_low_limit", string.Empty);
			dic_MachineProtocol.Add("pbf_top_limit", string.Empty);
			dic_MachineProtocol.Add("pbf_max_limit", string.Empty);
			dic_MachineProtocol.Add("mbf_quantity", string.Empty);
			dic_MachineProtocol.Add("mbf_min_limit", string.Empty);
			dic_MachineProtocol.Add("mbf_low_limit", string.Empty);
			dic_MachineProtocol.Add("mbf_standard", string.Empty);
			dic_MachineProtocol.Add("mbf_top_limit", string.Empty);
			// The mbf block below follows a pattern used for several quantities: the measured
			// value, min/low/standard/top/max limits and a control value, then per-limb and trunk
			// entries.
			dic_MachineProtocol.Add("mbf_max_limit", string.Empty);
			dic_MachineProtocol.Add("mbf_control_value", string.Empty);
			dic_MachineProtocol.Add("left_hand_bmf", string.Empty);
			dic_MachineProtocol.Add("right_hand_mbf", string.Empty);
			dic_MachineProtocol.Add("left_foot_mbf", string.Empty);
			dic_MachineProtocol.Add("right_foot_mbf", string.Empty);
			dic_MachineProtocol.Add("trunk_mbf", string.Empty);
			dic_MachineProtocol.Add("mbf_grade_i", string.Empty);
			dic_MachineProtocol.Add("lbm_quantity", string.Empty);
			dic_MachineProtocol.Add("lbm_low_limit", string.Empty);
			dic_MachineProtocol.Add("lbm_top_limit", string.Empty);
			dic_MachineProtocol.Add("lbm_control_value", string.Empty);
			dic_MachineProtocol.Add("tbw_quantity", string.Empty);
			dic_MachineProtocol.Add("tbw_min_limit", string.Empty);
			dic_MachineProtocol.Add("tbw_low_limit", string.Empty);
			dic_MachineProtocol.Add("tbw_top_limit", string.Empty);
			dic_MachineProtocol.Add("tbw_max_limit", string.Empty);
			dic_MachineProtocol.Add("bmi", string.Empty);
			dic_MachineProtocol.Add("bmi_min_limit", string.Empty);
			dic_MachineProtocol.Add("bmi_low_limit", string.Empty);
			dic_MachineProtocol.Add("bmi_top_limit", string.Empty);
			dic_MachineProtocol.Add("bmi_max_limit", string.Empty);
			dic_MachineProtocol.Add("fat", string.Empty);
			dic_MachineProtocol.Add("bmr", string.Empty);
			// impedance is a single key here, while the per-limb impedances at four frequencies
			// appear further down under their own suffixed keys.
			dic_MachineProtocol.Add("impedance", string.Empty);
			dic_MachineProtocol.Add("fat_type", string.Empty);
			dic_MachineProtocol.Add("fat_xy", string.Empty);
			dic_MachineProtocol.Add("protein_quantity", string.Empty);
			dic_MachineProtocol.Add("protein_low_limit", string.Empty);
			dic_MachineProtocol.Add("protein_top_limit", string.Empty);
			dic_MachineProtocol.Add("protein_grade", string.Empty);
			dic_MachineProtocol.Add("mineral_quantity", string.Empty);
			dic_MachineProtocol.Add("mineral_low_limit", string.Empty);
			dic_MachineProtocol.Add("mineral_top_limit", string.Empty);
			dic_MachineProtocol.Add("mineral_grade", string.Empty);
			dic_MachineProtocol.Add("muscle_quantity", string.Empty);
			dic_MachineProtocol.Add("muscle_min_limit", string.Empty);
			dic_MachineProtocol.Add("muscle_low_limit", string.Empty);
			dic_MachineProtocol.Add("muscle_standard", string.Empty);
			dic_MachineProtocol.Add("muscle_top_limit", string.Empty);
			dic_MachineProtocol.Add("muscle_max_limit", string.Empty);
			dic_MachineProtocol.Add("muscle_control_value", string.Empty);
			dic_MachineProtocol.Add("left_hand_muscle", string.Empty);
			dic_MachineProtocol.Add("right_hand_muscle", string.Empty);
			dic_MachineProtocol.Add("left_foot_muscle", string.Empty);
			dic_MachineProtocol.Add("right_foot_muscle", string.Empty);
			dic_MachineProtocol.Add("trunk_muscle", string.Empty);
			dic_MachineProtocol.Add("muscle_grade_i", string.Empty);
			dic_MachineProtocol.Add("muscle_grade_ii", string.Empty);
			dic_MachineProtocol.Add("icf", string.Empty);
			dic_MachineProtocol.Add("ecf", string.Empty);
			dic_MachineProtocol.Add("bcm", string.Empty);
			dic_MachineProtocol.Add("mvf_quantity", string.Empty);
			dic_MachineProtocol.Add("msf_quantity", string.Empty);
			dic_MachineProtocol.Add("whr_rate", string.Empty);
			dic_MachineProtocol.Add("whr_min", string.Empty);
			dic_MachineProtocol.Add("whr_low", string.Empty);
			dic_MachineProtocol.Add("whr_top", string.Empty);
			dic_MachineProtocol.Add("whr_max", string.Empty);
			dic_MachineProtocol.Add("whr_level", string.Empty);
			dic_MachineProtocol.Add("whr_type", string.Empty);
			dic_MachineProtocol.Add("body_age", string.Empty);
			dic_MachineProtocol.Add("calory", string.Empty);
			dic_MachineProtocol.Add("mbf_control_step", string.Empty);
			dic_MachineProtocol.Add("beauty_weight", string.Empty);
			dic_MachineProtocol.Add("edema", string.Empty);
			dic_MachineProtocol.Add("bujong_judge", string.Empty);
			dic_MachineProtocol.Add("bujong_judge_top", string.Empty);
			dic_MachineProtocol.Add("bujong_judge_low", string.Empty);
			dic_MachineProtocol.Add("vfa", string.Empty);
			// Keys use the default case-sensitive comparer, so "vsr" and "VSR_min_limit" are
			// different keys, and a lookup must match the exact casing used here.
			dic_MachineProtocol.Add("vsr", string.Empty);
			dic_MachineProtocol.Add("VSR_min_limit", string.Empty);
			dic_MachineProtocol.Add("VSR_low_limit", string.Empty);
			dic_MachineProtocol.Add("VSR_top_limit", string.Empty);
			dic_MachineProtocol.Add("VSR_max_limit", string.Empty);
			dic_MachineProtocol.Add("control_guide_for_me", string.Empty);
			dic_MachineProtocol.Add("week_time_for_calory", string.Empty);
			dic_MachineProtocol.Add("sys", string.Empty);
			dic_MachineProtocol.Add("mean", string.Empty);
			dic_MachineProtocol.Add("dias", string.Empty);
			dic_MachineProtocol.Add("pulse", string.Empty);
			dic_MachineProtocol.Add("prp", string.Empty);
			dic_MachineProtocol.Add("sys_se", string.Empty);
			dic_MachineProtocol.Add("mean_se", string.Empty);
			dic_MachineProtocol.Add("dias_se", string.Empty);
			dic_MachineProtocol.Add("waist_measurement", string.Empty);
			dic_MachineProtocol.Add("practical_tbw_under", string.Empty);
			dic_MachineProtocol.Add("practical_tbw_top", string.Empty);
			dic_MachineProtocol.Add("practical_protein_under", string.Empty);
			dic_MachineProtocol.Add("practical_protein_top", string.Empty);
			dic_MachineProtocol.Add("practical_mineral_under", string.Empty);
			dic_MachineProtocol.Add("practical_mineral_top", string.Empty);
			dic_MachineProtocol.Add("practical_bodyfat_under", string.Empty);
			dic_MachineProtocol.Add("practical_bodyfat_top", string.Empty);
			dic_MachineProtocol.Add("mode", string.Empty);
			dic_MachineProtocol.Add("right_hand_edema_ecw", string.Empty);
			dic_MachineProtocol.Add("left_hand_edema_ecw", string.Empty);
			dic_MachineProtocol.Add("right_foot_edema_ecw", string.Empty);
			dic_MachineProtocol.Add("left_foot_edema_ecw", string.Empty);
			dic_MachineProtocol.Add("trunk_ecw", string.Empty);
			// The four null_data keys have distinct numeric suffixes, which keeps them from
			// colliding in Add.
			dic_MachineProtocol.Add("null_data_1", string.Empty);
			dic_MachineProtocol.Add("null_data_2", string.Empty);
			dic_MachineProtocol.Add("null_data_3", string.Empty);
			dic_MachineProtocol.Add("null_data_4", string.Empty);
			dic_MachineProtocol.Add("right_hand_lbm", string.Empty);
			dic_MachineProtocol.Add("left_hand_lbm", string.Empty);
			dic_MachineProtocol.Add("lbm_hand_min", string.Empty);
			dic_MachineProtocol.Add("lbm_hand_low", string.Empty);
			dic_MachineProtocol.Add("lbm_hand_top", string.Empty);
			dic_MachineProtocol.Add("lbm_hand_max", string.Empty);
			dic_MachineProtocol.Add("right_foot_lbm", string.Empty);
			dic_MachineProtocol.Add("left_foot_lbm", string.Empty);
			dic_MachineProtocol.Add("lbm_foot_min", string.Empty);
			dic_MachineProtocol.Add("lbm_foot_low", string.Empty);
			dic_MachineProtocol.Add("lbm_foot_top", string.Empty);
			dic_MachineProtocol.Add("lbm_foot_max", string.Empty);
			dic_MachineProtocol.Add("trunk_lbm", string.Empty);
			dic_MachineProtocol.Add("lbm_trunk_min", string.Empty);
			dic_MachineProtocol.Add("lbm_trunk_low", string.Empty);
			dic_MachineProtocol.Add("lbm_trunk_top", string.Empty);
			dic_MachineProtocol.Add("lbm_trunk_max", string.Empty);
			dic_MachineProtocol.Add("lbm_min_limit", string.Empty);
			dic_MachineProtocol.Add("lbm_max_limit", string.Empty);
			// Twenty impedance keys follow, made of five body sites (right/left hand, right/left
			// foot, trunk) at each of four suffixes (5k, 50k, 250k, 550k), always in the same site
			// order.
			dic_MachineProtocol.Add("right_hand_impedance_5k", string.Empty);
			dic_MachineProtocol.Add("left_hand_impedance_5k", string.Empty);
			dic_MachineProtocol.Add("right_foot_impedance_5k", string.Empty);
			dic_MachineProtocol.Add("left_foot_impedance_5k", string.Empty);
			dic_MachineProtocol.Add("trunk_impedance_5k", string.Empty);
			dic_MachineProtocol.Add("right_hand_impedance_50k", string.Empty);
			dic_MachineProtocol.Add("left_hand_impedance_50k", string.Empty);
			dic_MachineProtocol.Add("right_foot_impedance_50k", string.Empty);
			dic_MachineProtocol.Add("left_foot_impedance_50k", string.Empty);
			dic_MachineProtocol.Add("trunk_impedance_50k", string.Empty);
			dic_MachineProtocol.Add("right_hand_impedance_250k", string.Empty);
			dic_MachineProtocol.Add("left_hand_impedance_250k", string.Empty);
			dic_MachineProtocol.Add("right_foot_impedance_250k", string.Empty);
			dic_MachineProtocol.Add("left_foot_impedance_250k", string.Empty);
			dic_MachineProtocol.Add("trunk_impedance_250k", string.Empty);
			dic_MachineProtocol.Add("right_hand_impedance_550k", string.Empty);
			dic_MachineProtocol.Add("left_hand_impedance_550k", string.Empty);
			dic_MachineProtocol.Add("right_foot_impedance_550k", string.Empty);
			dic_MachineProtocol.Add("left_foot_impedance_550k", string.Empty);
			dic_MachineProtocol.Add("trunk_impedance_550k", string.Empty);
			dic_MachineProtocol.Add("bone_slim", string.Empty);
			dic_MachineProtocol.Add("bone_slim_min", string.Empty);
			dic_MachineProtocol.Add("bone_slim_low", string.Empty);
			dic_MachineProtocol.Add("bone_slim_top", string.Empty);
			dic_MachineProtocol.Add("bone_slim_max", string.Empty);
			dic_MachineProtocol.Add("upperbody_balance_top", string.Empty);
			dic_MachineProtocol.Add("upperbody_balance_std", string.Empty);
			dic_MachineProtocol.Add("upperbody_balance_low", string.Empty);
			dic_MachineProtocol.Add("lowerbody_balance_top", string.Empty);
			dic_MachineProtocol.Add("lowerbody_balance_std", string.Empty);
			dic_MachineProtocol.Add("lowerbody_balance_low", string.Empty);
			dic_MachineProtocol.Add("part_hand_muscle_max", string.Empty);
			dic_MachineProtocol.Add("part_hand_muscle_top", string.Empty);
			dic_MachineProtocol.Add("part_hand_muscle_low", string.Empty);
			dic_MachineProtocol.Add("part_hand_muscle_min", string.Empty);
			dic_MachineProtocol.Add("part_foot_muscle_max", string.Empty);
			dic_MachineProtocol.Add("part_foot_muscle_top", string.Empty);
			dic_MachineProtocol.Add("part_foot_muscle_low", string.Empty);
			dic_MachineProtocol.Add("part_foot_muscle_min", string.Empty);
			dic_MachineProtocol.Add("part_trunk_muscle_max", string.Empty);
			dic_MachineProtocol.Add("part_trunk_muscle_top", string.Empty);
			dic_MachineProtocol.Add("part_trunk_muscle_low", string.Empty);
			dic_MachineProtocol.Add("part_trunk_muscle_min", string.Empty);
			dic_MachineProtocol.Add("part_right_hand_mbf_top", string.Empty);
			dic_MachineProtocol.Add("part_right_hand_mbf_low", string.Empty);
			dic_MachineProtocol.Add("part_right_foot_mbf_top", string.Empty);
			dic_MachineProtocol.Add("part_right_foot_mbf_low", string.Empty);
			dic_MachineProtocol.Add("part_trunk_mbf_top", string.Empty);
			dic_MachineProtocol.Add("part_trunk_mbf_low", string.Empty);
			dic_MachineProtocol.Add("bcm_top", string.Empty);
			dic_MachineProtocol.Add("bcm_low", string.Empty);
			dic_MachineProtocol.Add("slm_graph_percent", string.Empty);
			dic_MachineProtocol.Add("vfa_min", string.Empty);
			dic_MachineProtocol.Add("vfa_low", string.Empty);
			dic_MachineProtocol.Add("vfa_top", string.Empty);
			dic_MachineProtocol.Add("vfa_max", string.Empty);
			// The per-part percent keys come in two runs of five, first mbf and then slm, each in
			// right hand, left hand, right foot, left foot, trunk order.
			dic_MachineProtocol.Add("part_right_hand_mbf_percent", string.Empty);
			dic_MachineProtocol.Add("part_left_hand_mbf_percent", string.Empty);
			dic_MachineProtocol.Add("part_right_foot_mbf_percent", string.Empty);
			dic_MachineProtocol.Add("part_left_foot_mbf_percent", string.Empty);
			dic_MachineProtocol.Add("part_trunk_mbf_percent", string.Empty);
			dic_MachineProtocol.Add("part_right_hand_slm_percent", string.Empty);
			dic_MachineProtocol.Add("part_left_hand_slm_percent", string.Empty);
			dic_MachineProtocol.Add("part_right_foot_slm_percent", string.Empty);
			dic_MachineProtocol.Add("part_left_foot_slm_percent", string.Empty);
			dic_MachineProtocol.Add("part_trunk_slm_percent", string.Empty);
			dic_MachineProtocol.Add("bcm_in_water", string.Empty);
			dic_MachineProtocol.Add("icw_top", string.Empty);
			dic_MachineProtocol.Add("icw_low", string.Empty);
			dic_MachineProtocol.Add("bcm_out_water", string.Empty);
			dic_MachineProtocol.Add("ecw_top", string.Empty);
			dic_MachineProtocol.Add("ecw_low", string.Empty);
			dic_MachineProtocol.Add("bca_main_set", string.Empty);
			dic_MachineProtocol.Add("total_score", string.Empty);
			dic_MachineProtocol.Add("kiko_kids_state_ext", string.Empty);			
			// This key starts with an upper-case K, unlike kiko_kids_state_ext above it, so code
			// reading it must use exactly this casing.
			dic_MachineProtocol.Add("Kiko_fatXY_ext", string.Empty);

			dic_MachineProtocol.Add("weight_for_kiko", string.Empty);
			dic_MachineProtocol.Add("height_for_kiko", string.Empty);

			dic_MachineProtocol.Add("bujong_judge_opt_low", string.Empty);
			dic_MachineProtocol.Add("bujong_judge_opt_top", string.Empty);


			// These two mode keys are the last ones added, just before the template is returned.
			dic_MachineProtocol.Add("dex_mode", string.Empty);
			dic_MachineProtocol.Add("bmr_mode", string.Empty);

			//=============================================data end

			return dic_MachineProtocol;
		}

		/// <summary>
		/// Returns a new, empty dictionary, so a caller asking for a second protocol template gets
		/// zero keys rather than null.
		/// </summary>
		public Dictionary<string, string> fuGetMachineProtocol_Second()
		{
			Dictionary<string, string> dic_MachineProtocol = new Dictionary<string, string>();

			return dic_MachineProtocol;
		}

		/// <summary>
		/// Same as the second template: a fresh, empty dictionary on each call.
		/// </summary>
		public Dictionary<string, string> fuGetMachineProtocol_Third()
		{
			Dictionary<string, string> dic_MachineProtocol = new Dictionary<string, string>();

			return dic_MachineProtocol;
		}

		/// <summary>
		/// Same as the second and third templates: a fresh, empty dictionary on each call.
		/// </summary>
		public Dictionary<string, string> fuGetMachineProtocol_Fourth()
		{
			Dictionary<string, string> dic_MachineProtocol = new Dictionary<string, string>();

			return dic_MachineProtocol;
		}

		/// <summary>
		/// Returns a zero-length array, not null, so a caller can loop over it and simply do
		/// nothing for the kids interface.
		/// </summary>
		public string[] fuGetInterfaceProtocol_kids()
		{
			// new string[0] { } is a valid empty initializer, because the declared length 0
			// matches the zero elements given.
			return new string[0] { };
		}

		/// <summary>
		/// Builds the ordered field list for the adult interface. The position of each name
		/// matters, as the trailing index comments show: index 0 is "mname" and index 113 is
		/// "region_machine_model_name".
		/// </summary>
		public string[] fuGetInterfaceProtocol_adult()
		{
			// The declared length 114 must equal the number of initializer elements, or the code
			// does not compile, so adding or removing a name means changing this number too.
			// Several names here, such as "mname", "received_time" and every "inter_" entry, are
			// not keys in the fuGetMachineProtocol dictionary.
			string[] list = new string[114]   
			{

"mname",//0
"id_number",//1
"received_date",//2
"received_time",//3
"height",//4
"weight",//5
"age",//6
"sex",//7
"weight_low_limit",//8
"weight_top_limit",//9
"std_weight",//10
"lbm_quantity",//11
"lbm_low_limit",//12
"lbm_top_limit",//13
"muscle_quantity",//14
"muscle_low_limit",//15
"muscle_top_limit",//16
"bone_slim",//17
"bone_slim_low",//18
"bone_slim_top",//19
"tbw_quantity",//20
"tbw_low_limit",//21
"tbw_top_limit",//22
"bcm_in_water",//23
"icw_low",//24
"icw_top",//25
"bcm_out_water",//26
"ecw_low",//27
"ecw_top",//28
"protein_quantity",//29
"protein_low_limit",//30
"protein_top_limit",//31
"mineral_quantity",//32
"mineral_low_limit",//33
"mineral_top_limit",//34
"mbf_quantity",//35
"mbf_low_limit",//36
"mbf_top_limit",//37
"inter_GraphWeightPercent",//38
"inter_GraphBMIPercent",//39
"inter_GraphPBFPercent",//40
"inter_GraphSLMPercent",//41
"inter_GraphSMMPercent",//42
"whr_level",//43
"inter_GraphWHRLevelPercent",//44
"vfa",//45
"inter_GraphVFAPercent",//46
"whr_rate",//47
"inter_GraphWHRRatePercent",//48
"waist_measurement",//49
"left_hand_muscle",//50
"inter_left_hand_muscle_fir_percent",//51
"part_left_hand_slm_percent",//52
"inter_left_hand_muscle_sec_percent",//53
"right_hand_muscle",//54
"inter_right_hand_muscle_fir_percent",//55
"part_right_hand_slm_percent",//56
"inter_right_hand_muscle_sec_percent",//57
"left_foot_muscle",//58
"inter_left_foot_muscle_fir_percent",//59
"part_left_foot_slm_percent",//60
"inter_left_foot_muscle_sec_percent",//61
"right_foot_muscle",//62
"inter_right_foot_muscle_fir_percent",//63
"part_right_foot_slm_percent",//64
"inter_right_foot_muscle_sec_percent",//65
"trunk_muscle",//66
"inter_trunk_muscle_fir_percent",//67
"part_trunk_slm_percent",//68
"inter_trunk_muscle_sec_percent",//69
"inter_mbf_control_value_1",//70
"inter_muscle_control_value_1",//71
"inter_weight_control_value_1",//72
"left_hand_bmf",//73
"part_right_hand_mbf_low",//74
"part_right_hand_mbf_top",//75
"right_hand_mbf",//76
"part_right_hand_mbf_low",//77
"part_right_hand_mbf_top",//78
"left_foot_mbf",//79
"part_right_foot_mbf_low",//80
"part_right_foot_mbf_top",//81
"right_foot_mbf",//82
"part_right_foot_mbf_low",//83
"part_right_foot_mbf_top",//84
"trunk_mbf",//85
"part_trunk_mbf_low",//86
"part_trunk_mbf_top",//87
"inter_upperlowerbody_balance",//88
"inter_leftrightbody_balance",  //89
"edema",//90
"left_hand_edema_ecw",//91
"right_hand_edema_ecw",//92
"left_foot_edema_ecw",//93
"right_foot_edema_ecw",//94
"trunk_ecw",//95
"bcm",//96
"bcm_low",//97
"bcm_top",//98
"bmr",//99
"calory",//100
"inter_LeftHandImp",//101
"inter_RightHandImp",//102
"inter_LeftFootImp",//103
"inter_RightFootImp",//104
"inter_TrunkImp",//105
"sys",//106
"dias",//107
"sys_se",//108
"dias_se",//109
"pulse",//110
"pbf_rate",//111
"impedance",//112

"region_machine_model_name"//113

			};

			// A new array is built on every call, so a caller that modifies the returned list does
			// not change what later calls receive.
			return list;
		}

	#endregion
	}
}
