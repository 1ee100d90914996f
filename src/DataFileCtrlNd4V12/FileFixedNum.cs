/*
 * Fixed header constants. SetupVersion2 is 65533, one below SetupVersion, and the fNumber alias
 * refers to this same enum.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V12.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V12 {
    #region 定数列挙定義
    enum FileFixedNum :uint {
        SetupVersion2 = 65533,
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
    #endregion
}
