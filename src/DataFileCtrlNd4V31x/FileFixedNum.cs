/*
 * Fixed header constants. Each SetupVersionN equals 65535 minus N, counting SetupVersion as 1,
 * down to SetupVersion4 at 65531.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V31x {
    enum FileFixedNum :uint {
        SoftwareVersion = 858796080,
        
        SetupVersion4 = 65531,
        SetupVersion3 = 65532,
        SetupVersion2 = 65533,
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
}
