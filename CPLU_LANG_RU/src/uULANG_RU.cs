/*
 * Sets up a language-specific subclass of uLANG from a shared uUCOM object. The constructor passes
 * that object to the base Init, keeps a reference to it and copies the icon image path from it. It
 * then writes this class's font name, encoding number and database collation back into the same
 * object. Next it gives two fixed lookup tables, for height and weight, to the base class.
 * SetLanguage is called last. Dispose only records that disposal has happened, so repeat calls
 * return early.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography;
using PRIRENOR;
using TALVITEC;

namespace CPLU_LANG_RU
{
    public sealed partial class uULANG_RU : uLANG
    {

        #region "宣言域"

        // 定数値
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private const string sFontName = "Arial";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private const string sBtnFontName = "Arial";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private const string sSysFontName = "Webdings";
        /// <summary>
        /// The constructor copies this value into m_UCOM.gn_EcodeCode.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private const int nEcodeCode = 51949;
        /// <summary>
        /// This is the SQL Server collation name that the constructor stores in
        /// m_UCOM.gs_DBCollate.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private const string sDBCollate = "Latin1_General_CI_AS";

        // 変数
        private bool Disposed = false;
        /// <summary>
        /// This holds the uUCOM passed to the constructor. It is set after Init runs and is read
        /// again right away for the image path and the shared settings.
        /// </summary>
        private uUCOM m_UCOM;

        // インスタンス変数
        private readonly int[, ,] HEIGHT_TABLE = new int[,,] {
			{ {  0, 0, 0, 0, 10400, 10930, 11430, 11900, 12350, 12810, 13300, 13880, 14540, 15170, 15650, 15970, 16150},
			  {  0, 0, 0, 0, 10800, 11360, 11890, 12390, 12880, 13360, 13880, 14490, 15180, 15830, 16310, 16620, 16790},
			  {  0, 0, 0, 0, 10970, 11540, 12080, 12600, 13100, 13600, 14130, 14750, 15460, 16110, 16590, 16900, 17070},
			  {  0, 0, 0, 0, 11290, 11890, 12450, 12990, 13520, 14040, 14600, 15240, 15970, 16630, 17110, 17420, 17580},
			  {  0, 0, 0, 0, 11610, 12230, 12820, 13390, 13940, 14480, 15060, 15730, 16480, 17150, 17640, 17940, 18090},
			  {  0, 0, 0, 0, 11780, 12420, 13020, 13600, 14160, 14720, 15310, 16000, 16750, 17440, 17920, 18220, 18360},
              {  0, 0, 0, 0, 12180, 12850, 13480, 14090, 14680, 15270, 15900, 16610, 17390, 18090, 18580, 18870, 19000}
			},
			{ {  0, 0, 0, 0, 10290, 10800, 11310, 11830, 12380, 12950, 13550, 14100, 14520, 14790, 14930, 15000, 15050},
			  {  0, 0, 0, 0, 10710, 11250, 11780, 12330, 12910, 13500, 14120, 14680, 15110, 15370, 15510, 15570, 15610},
			  {  0, 0, 0, 0, 10880, 11440, 11990, 12550, 13130, 13740, 14360, 14930, 15360, 15620, 15760, 15820, 15850},
			  {  0, 0, 0, 0, 11220, 11800, 12370, 12950, 13550, 14180, 14820, 15400, 15830, 16090, 16220, 16270, 16300},
			  {  0, 0, 0, 0, 11550, 12150, 12750, 13350, 13980, 14620, 15270, 15870, 16300, 16560, 16680, 16730, 16750},
			  {  0, 0, 0, 0, 11730, 12350, 12950, 13570, 14200, 14860, 15520, 16120, 16550, 16810, 16930, 16970, 16990},
			  {  0, 0, 0, 0, 12150, 12790, 13430, 14070, 14730, 15410, 16090, 16700, 17140, 17390, 17500, 17540, 17550}
            }
		};
        /// <summary>
        /// This table has the same shape as HEIGHT_TABLE: 2 blocks of 7 rows with 17 columns each.
        /// In every row the first four columns are 0, so only columns 4 to 16 hold values.
        /// </summary>
        private readonly int[, ,] WEIGHT_TABLE = new int[,,] {
			{ {  0, 0, 0, 0, 1530, 1700, 1880, 2070, 2260, 2300, 2550, 2850, 3260, 3660, 4020, 4310, 4510},
			  {  0, 0, 0, 0, 1700, 1890, 2100, 2310, 2530, 2700, 2990, 3360, 3830, 4340, 4760, 5110, 5330},
			  {  0, 0, 0, 0, 1780, 1980, 2200, 2430, 2670, 2890, 3190, 3610, 4110, 4490, 5120, 5480, 5740},
			  {  0, 0, 0, 0, 1940, 2170, 2410, 2670, 2960, 3290, 3670, 4160, 4740, 5370, 5880, 6310, 6610},
			  {  0, 0, 0, 0, 2120, 2380, 2660, 2960, 3300, 3770, 4240, 4820, 5510, 6240, 6850, 7340, 7690},
			  {  0, 0, 0, 0, 2230, 2500, 2810, 3140, 3520, 4100, 4590, 5250, 6000, 6810, 7450, 7970, 8330},
              {  0, 0, 0, 0, 2510, 2830, 3200, 3620, 4110, 5010, 5690, 6510, 7500, 8440, 9250, 9860, 10250}
			},
			{ {  0, 0, 0, 0, 1480, 1630, 1790, 2000, 2230, 2310, 2630, 2940, 3250, 3480, 3610, 3710, 3760},
			  {  0, 0, 0, 0, 1650, 1820, 2020, 2260, 2530, 2730, 3110, 3490, 3860, 4110, 4310, 4410, 4480},
			  {  0, 0, 0, 0, 1740, 1920, 2130, 2380, 2680, 2950, 3340, 3770, 4150, 4440, 4640, 4780, 4850},
			  {  0, 0, 0, 0, 1910, 2120, 2360, 2660, 3000, 3400, 3870, 4360, 4810, 5150, 5390, 5530, 5630},
			  {  0, 0, 0, 0, 2120, 2360, 2640, 2980, 3380, 3950, 4500, 5090, 5630, 6030, 6290, 6470, 6570},
              {  0, 0, 0, 0, 2240, 2500, 2810, 3180, 3610, 4310, 4910, 5560, 6140, 6580, 6880, 7060, 7160},
              {  0, 0, 0, 0, 2570, 2890, 3280, 3740, 4270, 5370, 6160, 6970, 7670, 8200, 8540, 8740, 8870}
			}
        };

		#endregion

        #region "初期化処理"
        // -------------------------------
		// 処　理：コンストラクタ
		// 引　数：m_TempCOM=包括クラスの参照
		// -------------------------------
		public uULANG_RU(uUCOM m_TempCOM)
        {
            // Init gets the constructor argument directly, because m_UCOM is not assigned until
            // the next line.
            Init(m_TempCOM);
            m_UCOM = m_TempCOM;

            // 画像格納先を取得します。
            ls_ImageIconPath = m_UCOM.gsu_Img_Icon_Path;
            // The font name, encoding number and collation are written into the shared uUCOM
            // object, not kept in this instance, so any code holding the same object reads these
            // values.
            m_UCOM.gs_FontName = sFontName;
            m_UCOM.gn_EcodeCode = nEcodeCode;
            m_UCOM.gs_DBCollate = sDBCollate;

            // 身長/体重を格納します。
            KIKO_HEIGHT_TABLE = HEIGHT_TABLE;
            // Both tables are assigned before SetLanguage runs.
            KIKO_WEIGHT_TABLE = WEIGHT_TABLE;

            // This is called last, so anything it reads from the icon path, the shared settings or
            // the tables already holds this class's values.
            SetLanguage();
        }

        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        public void Dispose()
        {
            // This passes true, meaning managed and unmanaged resources should both be released,
            // as the overload's documentation describes.
            Dispose(true);
            // After an explicit Dispose, the runtime does not need to run a finalizer for this
            // object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        /// <param name="bManage">trueの場合、マネージリソースとアンマネージリソースの両方を破棄し、
        /// falseの場合、アンマネージリソースのみを破棄します。</param>
        public void Dispose(bool bManage)
        {
            // Because of this guard, a second or later call to Dispose, with either argument,
            // returns without doing anything.
            if (Disposed)
            {
                return;
            }
            // The flag is set here, after the check, so only the first call gets past the guard.
            Disposed = true;
        }

        #endregion

    }

}
