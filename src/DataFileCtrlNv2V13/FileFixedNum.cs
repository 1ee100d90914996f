/*
 * Fixed header constants. SetupVersion is 65532, the value DataFileNv2V13x accepts before
 * deferring to its base class.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;
using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V13.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V13 {
    #region 定数列挙定義
    enum FileFixedNum :uint {
        SetupVersion = 65532,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
    #endregion
}
