/*
 * Fixed header constants for this handler family, as unsigned 32-bit values.
 */
namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V10 {
    #region 定数列挙定義
    enum FileFixedNum :uint {
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
    #endregion
}
