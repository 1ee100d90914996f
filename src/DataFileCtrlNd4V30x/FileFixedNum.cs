/*
 * Fixed header constants. SetupVersion3 is added at 65532, and SoftwareVersion differs from the
 * V2x sets.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V30x {
    enum FileFixedNum :uint {
        SoftwareVersion = 858796080,
        
        SetupVersion3 = 65532,
        SetupVersion2 = 65533,
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
}
