/*
 * Adds one more setup version to the accepted set, keeps the 97776-byte length, and reports this
 * generation's software version; everything else is deferred to the previous generation.
 */
using Lorvolin.Bus.AdminConsole.AcFileIO;
using System;
using AcCommon;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V41x.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	public class DataFileNd4V41x : DataFileNd4V33x
	{
		/// <summary>
		/// Version is checked before length, so a file failing both reports the version error.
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
			// Only SetupVersion8 is new here; the base call covers earlier versions.
			if (fileVersion != (ushort)fNumber.SetupVersion8
				&& (Const.NC_OK != base.CheckVerBin(fileVersion)))
			{
				return (int)eErrDetails.ErrCheckVersion;//ERR_FILE_NOT_DISP_VER  
			}
			return Const.NC_OK;


		}

		protected override int CheckSizeBin(int len)
		{
			if (len != 97776 && (Const.NC_OK != base.CheckSizeBin(len)))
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
