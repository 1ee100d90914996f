/*
 * Fixed header constants with a single setup version, 65534, alongside the check flag and a zero
 * constant.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv3V10.FileFixedNum;


namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv3V10 {
    #region 定数列挙定義
    enum FileFixedNum :uint {
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
    #endregion
}
