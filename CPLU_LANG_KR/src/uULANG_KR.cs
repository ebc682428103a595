/*
 * Configures a shared uUCOM object when constructed. The constructor runs Init, copies the icon
 * path, and writes a font name, an encoding code and a Korean database collation onto that object.
 * It then hands two fixed three-dimensional tables to inherited members and calls SetLanguage
 * last. Dispose only records that disposal happened.
 */
using System;


using ZENNENIX;
using TALVITEC;
using PRIRENOR;

namespace CPLU_LANG_KR
{
	public sealed partial class uULANG_KR : uLANG
	{
        #region Member

        /// <summary>
        /// DebuggerBrowsable Never hides these constants from debugger variable windows. It does
        /// not change their values or how they are used.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const string sFontName = "Arial";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const string sBtnFontName = "Arial";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const string sSysFontName = "Webdings";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private const int nEcodeCode = 51949;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const string sDBCollate = "Korean_Wansung_CI_AS_KS";

        /// <summary>
        /// Starts false and is set only by Dispose(bool), which uses it to make repeated calls do
        /// nothing.
        /// </summary>
        private Boolean Disposed;

        /// <summary>
        /// Holds the constructor argument and is assigned only after Init has already been given
        /// the same object.
        /// </summary>
        private uUCOM m_UCOM;

		/// <summary>
		/// Has shape 2 x 7 x 17. Per the trailing comments, the first index separates the male
		/// block from the female block, and the 17 columns span ages 7 through 23. For example,
		/// HEIGHT_TABLE[1, 0, 0] is 7494, the first row and first column of the female block.
		/// </summary>
		private int[,,] HEIGHT_TABLE = new int[,,] {{{7586, 8360, 8929, 9607, 10233, 10803, 11439, 11892, 12322, 12770, 13255, 13781, 14387, 15034, 15642, 16074, 16253},
			                         {7782, 8592, 9156, 9846, 10489, 11074, 11727, 12205, 12668, 13139, 13647, 14217, 14888, 15575, 16114, 16440, 16578},
			                         {7982, 8832, 9395, 10096, 10752, 11352, 12028, 12532, 13023, 13518, 14057, 14668, 15378, 16062, 16542, 16798, 16910},
			                         {8205, 9101, 9670, 10380, 11047, 11664, 12371, 12905, 13421, 13943, 14526, 15181, 15903, 16548, 16969, 17181, 17280},
			                         {8429, 9376, 9957, 10673, 11346, 11980, 12726, 13290, 13823, 14374, 15009, 15706, 16409, 16987, 17356, 17551, 17653},
			                         {8631, 9628, 10225, 10943, 11620, 12269, 13057, 13648, 14190, 14768, 15459, 16191, 16851, 17352, 17678, 17874, 17991},
			                         {8832, 9880, 10499, 11217, 11892, 12557, 13392, 14011, 14554, 15160, 15915, 16678, 17275, 17686, 17974, 18183, 18327}}, // typeA,AGE_A1~A8,PUBLIC,남성,만7세~23세
											 {{7494, 8295, 8817, 9516, 10152, 10709, 11315, 11765, 12229, 12752, 13346, 13966, 14502, 14843, 14990, 15051, 15102},
											  {7676, 8506, 9047, 9751, 10398, 10972, 11601, 12074, 12572, 13135, 13771, 14405, 14894, 15170, 15290, 15348, 15396},
											  {7866, 8727, 9285, 9996, 10653, 11243, 11898, 12399, 12932, 13534, 14200, 14826, 15269, 15496, 15597, 15654, 15699},
											  {8082, 8981, 9556, 10273, 10940, 11547, 12239, 12776, 13349, 13990, 14671, 15267, 15660, 15852, 15942, 15998, 16042},
											  {8304, 9245, 9834, 10558, 11231, 11856, 12590, 13170, 13784, 14460, 15138, 15686, 16029, 16201, 16290, 16349, 16392},
											  {8509, 9491, 10091, 10821, 11499, 12137, 12916, 13542, 14193, 14897, 15557, 16046, 16346, 16512, 16607, 16670, 16713},
											  {8716, 9742, 10350, 11086, 11766, 12418, 13248, 13925, 14612, 15339, 15966, 16387, 16645, 16813, 16922, 16990, 17035}}}; // typeA,AGE_A1~A8,PUBLIC,여성,만7세~23세

		/// <summary>
		/// Has the same 2 x 7 x 17 shape and index order as HEIGHT_TABLE, so the same indices
		/// address matching cells. For example, WEIGHT_TABLE[0, 6, 16] is 8919, the last entry of
		/// the male block.
		/// </summary>
		private int[,,] WEIGHT_TABLE = new int[,,] {{{917, 1104, 1217, 1383, 1564, 1740, 1938, 2092, 2261, 2469, 2736, 3072, 3474, 3919, 4365, 4756, 5037},
			                                         {981, 1177, 1297, 1471, 1660, 1849, 2078, 2268, 2486, 2753, 3081, 3471, 3907, 4359, 4789, 5153, 5415},
			                                         {1050, 1256, 1385, 1571, 1773, 1981, 2248, 2483, 2759, 3093, 3491, 3940, 4413, 4874, 5288, 5622, 5860},
			                                         {1132, 1353, 1492, 1697, 1922, 2160, 2484, 2781, 3132, 3550, 4030, 4548, 5066, 5542, 5940, 6241, 6446},
			                                         {1219, 1459, 1612, 1843, 2104, 2391, 2792, 3167, 3606, 4115, 4680, 5269, 5836, 6334, 6724, 6994, 7159},
			                                         {1303, 1564, 1732, 1996, 2310, 2666, 3169, 3631, 4158, 4748, 5385, 6035, 6652, 7181, 7578, 7827, 7951},
			                                         {1391, 1676, 1863, 2171, 2568, 3038, 3694, 4262, 4870, 5525, 6217, 6921, 7589, 8164, 8592, 8841, 8919}}, // typeA,AGE_A1~A8,PUBLIC,남성,만7세~23세
																							 {{865, 1049, 1171, 1344, 1517, 1673, 1852, 2006, 2201, 2455, 2768, 3124, 3488, 3819, 4082, 4261, 4367},
			                                                                              {927, 1118, 1245, 1423, 1605, 1779, 1993, 2186, 2425, 2725, 3081, 3468, 3847, 4173, 4413, 4562, 4642},
			                                                                              {993, 1195, 1328, 1514, 1708, 1905, 2163, 2402, 2693, 3045, 3447, 3868, 4260, 4578, 4795, 4911, 4965},
			                                                                              {1072, 1290, 1432, 1630, 1844, 2073, 2392, 2693, 3052, 3469, 3924, 4379, 4784, 5093, 5282, 5364, 5387},
			                                                                              {1158, 1397, 1550, 1766, 2010, 2284, 2682, 3059, 3496, 3983, 4492, 4978, 5391, 5688, 5852, 5903, 5898},
			                                                                              {1240, 1504, 1672, 1912, 2195, 2526, 3017, 3478, 3994, 4547, 5100, 5608, 6023, 6309, 6455, 6486, 6461},
			                                                                              {1328, 1622, 1809, 2083, 2424, 2837, 3452, 4011, 4611, 5223, 5811, 6329, 6738, 7013, 7150, 7178, 7148}}}; // typeA,AGE_A1~A8,PUBLIC,여성,만7세~23세
		#endregion

		#region Constructor, Destructor

		/// <summary>
		/// User Language Language Class Constructor
		/// </summary>
		/// <param name=m_TempCOM>User Common Class</param>
		public uULANG_KR(uUCOM m_TempCOM) 
		{
			Init(m_TempCOM);
			// m_TempCOM must be non-null. It is dereferenced on the next statement, and a null
			// argument throws NullReferenceException there.
			m_UCOM = m_TempCOM;

			// 경로 설정				
			ls_ImageIconPath = m_UCOM.gsu_Img_Icon_Path;
			// These writes change the shared object, not a copy. Any other holder of the same
			// uUCOM instance sees the new font name, encoding code and collation once this
			// constructor runs.
			m_UCOM.gs_FontName = sFontName;
			m_UCOM.gn_EcodeCode = nEcodeCode;
			m_UCOM.gs_DBCollate = sDBCollate;
            // Each instance builds its own tables when its fields initialise. Both are handed to
            // the inherited members here, before SetLanguage runs.
            KIKO_HEIGHT_TABLE = HEIGHT_TABLE;
            KIKO_WEIGHT_TABLE = WEIGHT_TABLE;

            // Runs after every assignment above, so the font, encoding, collation, icon path and
            // tables are all in place when it is called.
            SetLanguage();
		}

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Delegates to the bool overload with true. It then asks the garbage collector not to
            // finalize this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="bManage"></param>
        public void Dispose(Boolean bManage)
        {
            // Makes the method idempotent: only the first call gets past this check. The flag is
            // set whether bManage is true or false, and nothing else is released here.
            if (Disposed) return;
            Disposed = true;
        }

		#endregion
	}
}
