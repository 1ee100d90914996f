/*
 * Fixed header constants. The setup-version series extends to SetupVersion5 at 65530, following
 * the 65535-minus-N pattern.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V32x {
    enum FileFixedNum :uint {
        SoftwareVersion = 858796080,

        SetupVersion5 = 65530,
        SetupVersion4 = 65531,
        SetupVersion3 = 65532,
        SetupVersion2 = 65533,
        SetupVersion = 65534,
        SetupChkFlg = 3883853694,
        Setup0 = 0
    }
}
