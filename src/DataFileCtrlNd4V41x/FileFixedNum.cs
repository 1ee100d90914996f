/*
 * Fixed header constants. SetupVersion8 (65527) is declared last, but because every member has an
 * explicit value, its position changes nothing.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V41x {
    enum FileFixedNum :uint {
        SoftwareVersion = 858796080,

        SetupVersion7 = 65528,
        SetupVersion6 = 65529,
        SetupVersion5 = 65530,
        SetupVersion4 = 65531,
        SetupVersion3 = 65532,
        SetupVersion2 = 65533,
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0,
        SetupVersion8=65527
    }
}
