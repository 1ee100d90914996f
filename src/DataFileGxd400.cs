using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    // =============================================================================
    /// <summary>
    /// This class handles the NIC for the file transfer (v1.0 - v3.x)
    /// </summary>
    // =============================================================================
    public class DataFileGxd400:DataFileCtrl
    {

        /// <summary>
        /// Base for the versioned setup-file handlers. Every virtual here returns a fixed code, so
        /// callers need a derived class that overrides them.
        /// </summary>
        public DataFileGxd400()
        {
            // none
        }

        protected virtual unsafe int LoadBin(string fileName, SADeviceProperty deviceProperty)
        {

            // Returns 3030 without touching the file or the device property; a derived class has
            // to override this to do any loading.
            return ((int)eErrDetails.ErrNotSupport);
        }
        		
        protected virtual int SaveBin(SADeviceProperty deviceProperty, string strFileName)
        {
            return ((int)eErrDetails.ErrNotSupport);
        }

        // ===========================================================================
        /// <summary>
        /// A summary value of the set up information is calculated.
        /// </summary>
        //  - in the address of the applicable data
        //  - This includes the size in the quantity of the data
        protected virtual unsafe ushort SETUP_SumValue(byte* dataPtr, uint uiDataSize)
        {
            // The base sum is always 0, unlike the derived version, which returns 0xffff for a
            // null address.
            return (0);
        }

        // =========================================================================
        //  Merge flags
        // =========================================================================
        public enum MergeFlags : long
        {
            /// <summary>
            /// SetupALL is not the OR of every flag below: bits 31, 30, 29, 27, 26, 23-16, 12, 8,
            /// 2, 1 and 0 are set in it, which includes the top bit, bit 31, no member defines.
            /// SetupUserSetup and SetupNetworkDDNS share bit 20, so the two cannot be told apart in
            /// a mask. SetupNetwork (0xff0000) covers bits 16-23 and includes Base (0xf0000, bits
            /// 16-19). SetupSystem (0x7) covers Lang (bit 2) and Date (0x3), and Date splits into
            /// NowTimeOther (bit 1) and NowTime (bit 0). SetupSystemDisp also uses bit 1, the same
            /// bit as NowTimeOther. Test a group with (mask &amp; Group) != 0 rather than ==.
            /// </summary>
            Dummy = 0,
            
            // All Settings
            SetupALL   = 0x6cff1107 ,
            
            // Obstacle detection

            SetupObstacle       = 0x1 << 30 ,

            // Alarm

            SetupAlarm          = 0x1 << 29 ,

            // Schedule

            SetupSchedule       = 0x1 << 27,

            // Sequence

            SetupSequence       = 0x1 << 26,

            // User setup

            SetupUserSetup      = 0x1 << 20 ,

            // Network

            SetupNetwork        = 0xff0000 ,

            // - NTP

            SetupNetworkNTP     = 0x1 << 23 ,

            // - PROXY

            SetupNetworkPROXY   = 0x1 << 22 ,

            // - SNMP

            SetupNetworkSNMP    = 0x1 << 21 ,

            // - DDNS

            SetupNetworkDDNS    = 0x1 << 20 ,

            // - Basic

            SetupNetworkBase            = 0xf0000 ,
            
            // - - Transport

            SetupNetworkBaseTransport   = 0x1 << 19 ,

            // - - Common

            SetupNetworkBaseCommon      = 0x1 << 18 ,

            // - - IPv4

            SetupNetworkBaseIPv4        = 0x1 << 17 ,

            // - - IPv6

            SetupNetworkBaseIPv6        = 0x1 << 16, 

            // Camera

            SetupCamera         = 0x1 << 12,

            // Display

            SetupDisplay        = 0x1 << 8,
            
            // System

            SetupSystem         = 0x7 ,

            // - Language settings and Display settings

            SetupSystemLang     = 0x1 << 2 ,

            // - Display Zone Setting

            SetupSystemDisp     = 0x1 << 1 ,

            // - Date and Time

            SetupSystemDate     = 0x3 ,

            // - - The time other than "current time" is set

            SetupSystemDateNowTimeOther = 0x2 ,

            // - - "Current time"

            SetupSystemDateNowTime      = 0x1

        };
    }
}
