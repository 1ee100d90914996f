/*
 * Fixed header constants. SetupVersion is 65531, the value DataFileNv2V15x.CheckVerBin accepts
 * without asking its base class.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;
using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V15.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V15 {
    #region 定数列挙定義
    enum FileFixedNum :uint {
        SetupVersion = 65531,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
    #endregion
}
