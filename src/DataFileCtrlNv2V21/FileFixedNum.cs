/*
 * Fixed header constants with setup versions 65530 to 65534, named by the 65535-minus-N pattern
 * rather than by the single renumbered SetupVersion of the earlier Nv2 sets.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;
using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V21.FileFixedNum;
namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V21 {
    #region 定数列挙定義
    enum FileFixedNum :uint {
        SetupVersion5 = 65530,
        SetupVersion4 = 65531,
        SetupVersion3 = 65532,
        SetupVersion2 = 65533,
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
    #endregion
}
