namespace ZenreLio
{
    // Values the main program's forms write to sysinfo.mdb (member_device) and pass to the database.

    /// <summary>How the age is entered: year and month, or day and time (EN_US).</summary>
    public enum enm_Device_Age { YANDM = 0, DANDT = 1 }
    public enum enm_DEVICE_SKIN { DRY = 0 }
    public enum enm_DEVICE_BLOOD { A = 0 }

    /// <summary>Grid column keys (uUCOM.GetGridDetailColumn reads the names).</summary>
    public enum enm_GridKey { USER_CHECK_BOX }

    /// <summary>
    /// Row counts (TOP n) that frmDxSendMember asks uDB_SQLER.GetMeasureDate for: a member's whole
    /// history, as the graph view does.
    /// </summary>
    public static class enum_Enml_DBMeasureDateType
    {
        public const int PersonalMeasureDate = 9999;
        public const int KidsMeasureDate = 9999;
    }
}
