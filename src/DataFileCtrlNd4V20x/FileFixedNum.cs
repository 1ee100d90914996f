/*
 * Fixed header constants: two setup versions, 65533 and 65534, plus a SoftwareVersion value.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V20x {
    enum FileFixedNum :uint {
        SoftwareVersion = 842018864,

        SetupVersion2 = 65533,
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
}
