/*
 * Fixed header constants. DataFileNv300.CheckSizeBinNv3 maps file lengths to SetupVersion or
 * SetupVersion2 from this enum through its fNumber alias.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv3V11.FileFixedNum;


namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv3V11 {
    #region 定数列挙定義
    enum FileFixedNum :uint {
        SetupVersion2 = 65533,
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
    #endregion
}
