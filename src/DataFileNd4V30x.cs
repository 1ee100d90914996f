using AcCommon;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V30x.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// Base of the ND400 handlers: accepts the setup versions of V3.0x and the generations before
    /// it. No length is known at this level, so CheckSizeBin stays DataFileCtrl's.
    /// </summary>
    public class DataFileNd4V30x : DataFileCtrl
    {
        protected override int CheckVerBin(ushort fileVersion)
        {
            if ((fileVersion != (ushort)fNumber.SetupVersion)
                && (fileVersion != (ushort)fNumber.SetupVersion2)
                && (fileVersion != (ushort)fNumber.SetupVersion3))
            {
                return (int)eErrDetails.ErrCheckVersion;//ERR_FILE_NOT_DISP_VER  
            }
            return Const.NC_OK;
        }

        protected virtual uint GetSoftwareVersion()
        {
            return (uint)fNumber.SoftwareVersion;
        }
    }
}
