/*
 * Extends the previous generation's setup file check with one more accepted version and length,
 * deferring every other value down the inheritance chain, and reports this generation's software
 * version.
 */
using Lorvolin.Bus.AdminConsole.AcFileIO;
using System;
using AcCommon;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V32x.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public class DataFileNd4V32x : DataFileNd4V31x
    {
        /// <summary>
        /// As in the base class, the byte-swapped version word is checked first and the length only
        /// if it passes.
        /// </summary>
        protected unsafe override int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            int ret = Const.NC_OK;
            ushort fileVersion = *(ushort*)(pFileBuf + 4);
            ret = this.CheckVerBin(Convert.ToUInt16(((fileVersion << 8) & 0xFF00) | (fileVersion >> 8)));
            if (Const.NC_OK != ret)
            {
                return ret;
            }
            ret = this.CheckSizeBin(dwFileLen);
            if (Const.NC_OK != ret)
            {
                return ret;
            }
            return Const.NC_OK;
        }

        protected override int CheckVerBin(ushort fileVersion)
        {
            // Values other than SetupVersion5 fall through to the base chain, so older versions
            // still pass.
            if (fileVersion != (ushort)fNumber.SetupVersion5
                && (Const.NC_OK != base.CheckVerBin(fileVersion)))
            {
                return (int)eErrDetails.ErrCheckVersion;//ERR_FILE_NOT_DISP_VER  
            }
            return Const.NC_OK;


        }

        protected override int CheckSizeBin(int len)
        {
            // 96424 passes here; any other length must pass the base chain.
            if (len != 96424 && (Const.NC_OK != base.CheckSizeBin(len)))
            {
                return (int)eErrDetails.ErrFileSize;//ERR_FILE_NOT_CORRECT_SIZE 
            }
            return Const.NC_OK;
        }

        protected override uint GetSoftwareVersion()
        {
            return (uint)fNumber.SoftwareVersion;
        }
    }
}
