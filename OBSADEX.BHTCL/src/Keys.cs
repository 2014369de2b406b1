using System.Windows.Forms;

namespace OBSADEX.BHTCL
{
    /// <summary>
    /// Keys クラスは BHT-1100CL のキーボード系クラスを提供します。
    /// </summary>
    public partial class Keys
    {
        // 拡張キーを Keys 列挙体に定義するためのマップ
        /// <summary>
        /// M1キー
        /// </summary>
        public const System.Windows.Forms.Keys M1 = (System.Windows.Forms.Keys)0xC1; // 0xC1
        /// <summary>
        /// M2キー
        /// </summary>
        public const System.Windows.Forms.Keys M2 = (System.Windows.Forms.Keys)0xC2; // 0xC2
        /// <summary>
        /// M3キー
        /// </summary>
        public const System.Windows.Forms.Keys M3 = (System.Windows.Forms.Keys)0xC3; // 0xC3
        /// <summary>
        /// M4キー
        /// </summary>
        public const System.Windows.Forms.Keys M4 = (System.Windows.Forms.Keys)0xC4; // 0xC4
        /// <summary>
        /// M5キー
        /// </summary>
        public const System.Windows.Forms.Keys M5 = (System.Windows.Forms.Keys)0xC5; // 0xC5
        /// <summary>
        /// M6キー
        /// </summary>
        public const System.Windows.Forms.Keys M6 = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M7キー
        /// </summary>
        public const System.Windows.Forms.Keys M7 = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M8キー
        /// </summary>
        public const System.Windows.Forms.Keys M8 = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M9キー
        /// </summary>
        public const System.Windows.Forms.Keys M9 = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M10キー
        /// </summary>
        public const System.Windows.Forms.Keys M10 = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M1Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M1H = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M2Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M2H = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M3Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M3H = (System.Windows.Forms.Keys)0xC8; // 0xC8
        /// <summary>
        /// M4Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M4H = (System.Windows.Forms.Keys)0xC9; // 0xC9
        /// <summary>
        /// M5Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M5H = (System.Windows.Forms.Keys)0xCA; // 0xCA
        /// <summary>
        /// M6Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M6H = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M7Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M7H = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M8Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M8H = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M9Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M9H = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// M10Hキー
        /// </summary>
        public const System.Windows.Forms.Keys M10H = (System.Windows.Forms.Keys)0xFF; // 0xFF
        /// <summary>
        /// ALPキー
        /// </summary>
        public const System.Windows.Forms.Keys ALP = (System.Windows.Forms.Keys)0xD0; // 0xD0
        /// <summary>
        /// SCANキー
        /// </summary>
        public const System.Windows.Forms.Keys SCAN = (System.Windows.Forms.Keys)0xD1; // 0xD1
        /// <summary>
        /// FUNCキー
        /// </summary>
        public const System.Windows.Forms.Keys FUNC = (System.Windows.Forms.Keys)0xD2; // 0xD2
        /// <summary>
        /// SENDキー
        /// </summary>
        public const System.Windows.Forms.Keys SEND = (System.Windows.Forms.Keys)0xD3; // 0xD3
        /// <summary>
        /// NUMキー
        /// </summary>
        public const System.Windows.Forms.Keys NUM = (System.Windows.Forms.Keys)0xD4;  // 0xD4
    }
}
