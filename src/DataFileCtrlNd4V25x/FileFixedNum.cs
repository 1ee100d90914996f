/*
 * Fixed header constants, equal member for member to the V20x set.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V25x {
    enum FileFixedNum :uint {
        SoftwareVersion = 842018864,
        
        SetupVersion2 = 65533,
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
}
