/*
 * Checks a binary setup file for this generation by its version word and total length, each
 * accepted when it matches this class's values or else anything the base class accepts.
 */
using Lorvolin.Bus.AdminConsole.AcFileIO;
using System;
using AcCommon;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V31x.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public class DataFileNd4V31x : DataFileNd4V30x
    {
        
        /// <summary>
        /// Byte-swaps the ushort at offset 4, so stored bytes 0x12,0x34 read on a little-endian
        /// machine as 0x3412 become 0x1234; size is checked only after the version passes.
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
            // Fails only when neither constant matches and the base check also fails.
            if ((fileVersion != (ushort)fNumber.SetupVersion4)
                && (fileVersion != (ushort)fNumber.SetupVersion3)
                && (Const.NC_OK != base.CheckVerBin(fileVersion)))
            {
                return (int)eErrDetails.ErrCheckVersion;//ERR_FILE_NOT_DISP_VER  
            }
            return Const.NC_OK;
        }

        protected override int CheckSizeBin(int len)
        {
            // 96160 or 93820 pass without consulting the base.
            if ((len != 96160)
                && (len != 93820) 
                && (Const.NC_OK != base.CheckSizeBin(len)))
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
