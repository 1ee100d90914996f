/*
 * Fixed header constants with setup versions 65528 to 65534. SetupVersion6 and SetupVersion7
 * continue the 65535-minus-N pattern without a gap.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V33x {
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
        Setup0 = 0
    }
}
