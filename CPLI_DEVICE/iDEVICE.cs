/*
 * Defines what the program asks of a measuring device library. It asks for read-only option values
 * that describe the model's limits, features and serial settings, builders that return ready-made
 * byte commands, and a parser that turns received bytes into an enm_Serial_Status. A caller gets
 * command bytes from the fuGet* builders and hands bytes read back to fuReceive_Data_Analyze,
 * whose result reports the outcome. Parity and stop bits use the System.IO.Ports enums.
 */
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using ZENNENIX;

namespace CPLI_DEVICE
{
    /// <summary>
    /// A measuring device as the program sees it: each device library (CPLU_*.dll) holds one class
    /// that implements this, and uUCOM.fuLoadFromDeviceLibrary creates it by the device's region name.
    /// </summary>
    public interface iDEVICE
    {
        string ds_opt_region { get; }
        string ds_opt_machinename { get; }
        enm_BMI de_opt_Apply_BMI { get; }
        enm_MachineType de_opt_machine_type { get; }

        /// <summary>
        /// Min and max pairs for age, height and weight; each implementation decides the values and
        /// their units.
        /// </summary>
        int dn_opt_min_age { get; }
        int dn_opt_max_age { get; }
        int dn_opt_min_height { get; }
        int dn_opt_max_height { get; }
        int dn_opt_min_weight { get; }
        int dn_opt_max_weight { get; }
        int dn_opt_Use_ID_Number { get; }
        int dn_opt_Use_NAME_Number { get; }
        int dn_opt_Interface { get; }
        int dn_opt_Char_ID_Used { get; }
        int dn_opt_USB_Mode { get; }
        int dn_opt_Kiko_WHR_VSR_Display { get; }
        int dn_opt_Kiko_Display { get; }
        int dn_opt_UseExcel { get; }
        int dn_opt_Result_Paper { get; }
        int dn_opt_UnitMode { get; }
        int dn_opt_OptionPBF3 { get; }
        int dn_opt_OptionPBF75 { get; }
        int dn_opt_OptionBarcode { get; }
        int dn_opt_Waist_Display { get; }
        int dn_opt_TargetPbfMode { get; }
        int dn_opt_WrestlerMode { get; }
        int dn_opt_UsedWeight { get; }
        /// <summary>
        /// One dn_opt_calc value per computed quantity. They are plain ints, so what 0 or 1 means
        /// is left to the implementation and its callers.
        /// </summary>
        int dn_opt_calcWeight { get; }
        int dn_opt_calcLBM { get; }
        int dn_opt_calcSLM { get; }
        int dn_opt_calcTBW { get; }
        int dn_opt_calcPROTEIN { get; }
        int dn_opt_calcMINERAL { get; }
        int dn_opt_calcBODYFAT { get; }
        int dn_opt_calcPBFRATE { get; }
        int dn_opt_calcSLM_PART { get; }
        int dn_opt_calcLBM_PART { get; }
        int dn_opt_calcBCM { get; }
        int dn_opt_calcBONESLIM { get; }
        int dn_opt_calcBMI { get; }
        int dn_opt_CALCMBF { get; }
        int dn_opt_CALCPART_JUDGE { get; }

        /// <summary>
        /// The only settable member, so a caller can change the COM1 port at run time. Every other
        /// value here is fixed by the implementation.
        /// </summary>
        int dn_opt_com1_port { get; set; }
        int dn_opt_com1_baudrate { get; }
        int dn_opt_com1_databit { get; }
        /// <summary>
        /// Parity and StopBits are System.IO.Ports types, so they can be assigned straight to a
        /// SerialPort.
        /// </summary>
        Parity de_opt_com1_parity { get; }
        StopBits de_opt_com1_stopbit { get; }
        int dn_opt_com2_port { get; }
        int dn_opt_com2_baudrate { get; }
        int dn_opt_com2_databit { get; }
        Parity de_opt_com2_parity { get; }
        StopBits de_opt_com2_stopbit { get; }

        bool bStudyPanel_1 { get; }
        bool bStudyPanel_2 { get; }
        bool bStudyPanel_3 { get; }
        bool IsMachineCertification { get; }
        int nLogoFileWidth { get; }
        int nLogoFileHeight { get; }

        /// <summary>
        /// imgMain is passed by ref, so an implementation may put a new Image into the caller's
        /// variable. Use the variable after the call rather than a reference taken before it.
        /// </summary>
        bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref System.Drawing.Image imgMain, string strTempQRFilePath);
        bool GetPrintInterfaceData_Page2(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath);
        bool GetPrintInterfaceData_Page3(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath);
        void GetGraphDivideData(bool bTempKiko_Kids_State);
        string GetMeasureDate(string sValue);
        string GetMeasureTime(string sDateValue, string sTimeValue);

        /// <summary>
        /// Builds the member-record command from the given details and returns its bytes; writing
        /// them to the port is left to the caller.
        /// </summary>
        byte[] fuGetSendMember(string MemberID, string MemberName, int MemberGender, int MemberAge, int nMemberManAge,
                               int nMemberBirthYear, float MemberHeight, float MemberWeight);
        byte[] GetSendMember_SendPreData(DataTable dtPreData);
        byte[] GetSendMember_SendPreData_kid(DataTable dtPreData);
        byte[] fuGetSerialSendCheck();
        byte[] fuGetSendLogo();
        byte[] fuGetKeyCheck(string sEncLicense);
        byte[] fuGetLoopStatusCheck();
        byte[] fuGetStatusCall();
        byte[] fuGetReceiveOK();
        byte[] fuGetReceiveDataCall();
        byte[] fuGetDeviceDeleteData();
        byte[] fuGetDeviceSystemSet();
        byte[] fuGetVersion();
        /// <summary>
        /// Returns the received record as key/value pairs, which print pages look up by key strings
        /// such as those in universalClass.
        /// </summary>
        Dictionary<string, string> fuGetMachineProtocol();
        string[] fuGetInterfaceProtocol_adult();
        string[] fuGetInterfaceProtocol_kids();
        enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData);
    }
}
