namespace CPLI_SECTION
{
    /// <summary>
    /// A result-sheet section as the program sees it: each section library (CPLU_SEC_*.dll) holds one
    /// form that implements this. uUCOM.fuLoadFromSectionLibrary picks the sections that apply to the
    /// language, device and certification, sorts them by ds_index, and uGridPanel places them.
    /// </summary>
    public interface iSECTION
    {
        int ds_index { get; }
        string ds_name { get; }
        int dn_xblock_size { get; }
        int dn_yblock_size { get; }
        string ds_apply_device_type { get; }
        string ds_apply_language_type { get; }
        bool dn_check_certification_1 { get; }
        bool dn_check_certification_2 { get; }
        bool dn_check_certification_3 { get; }
        bool dn_check_certification_4 { get; }

        void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath);
    }
}
