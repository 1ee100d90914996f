/*
 * Fixed constants for this handler family: the setup version with on/off flags and a check flag,
 * the screen-split layouts, and the two network port indices.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileHd600v10x.FileFixedNum;
namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileHd600v10x {
    #region 定数列挙定義
    public enum FileFixedNum :uint {
        SetupVersion = 65534,
        /// <summary>
        /// SETUP_ON and SETUP_OFF share this uint enum with the version and check-flag values, so 0
        /// and 1 here are flag states, not versions.
        /// </summary>
        SETUP_ON = 1,
        SETUP_OFF = 0,
        SETUP_CHKFLG = 3883853694
    }
    public enum DispScreen : int {
        /// <summary>
        /// SETUP_SCREEN_MAX is one past the last layout (layouts are 0 to 13), so it works as the
        /// layout count rather than as a layout.
        /// </summary>
        SETUP_SCREEN_MAX		= 14,
        SETUP_SCREEN_12WDB	    = 13,	/*   12分割A:12WDB           */
        SETUP_SCREEN_12WDA	    = 12,	/*   12分割B:12WDA           */
        SETUP_SCREEN_9WD		= 11,	/*   9分割A  :9WD            */
        SETUP_SCREEN_7WD		= 10,	/*   7分割B  :7WD            */
        SETUP_SCREEN_4WD		= 9,	/*   4分割A  :4WD            */
        SETUP_SCREEN_16	    = 8,	/*   16分割A  :16WD          */
        SETUP_SCREEN_9B			= 7,	/*   9分割B  :9B             */
        SETUP_SCREEN_9A			= 6,	/*   9分割A  :9A             */
        SETUP_SCREEN_8			= 5,	/*   8分割A  :8              */
        SETUP_SCREEN_6			= 4,	/*   6分割A  :6              */
        SETUP_SCREEN_4D		    = 3,	/*   フルサイズ4による4分割  */
        SETUP_SCREEN_4C		    = 2,	/*   フルサイズ3＋1による4分割  */
        SETUP_SCREEN_4B			= 1,	/*   1段目2、下2             */
        SETUP_SCREEN_4A			= 0		/*   1段目3、下1             */
    }
    public enum SetupNwPort : int {
        /// <summary>
        /// SETUP_NW_PORT_NUM is the port count, 2, one past the indices 0 and 1.
        /// </summary>
        SETUP_NW_PORT_NUM   = 2,
        SETUP_NW_PORT2      = 1,
        SETUP_NW_PORT1      = 0
    }
    #endregion
}
