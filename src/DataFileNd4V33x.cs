/*
 * Adds two setup versions and one file length to those the previous generation accepts and reports
 * this generation's software version.
 */
using Lorvolin.Bus.AdminConsole.AcFileIO;
using System;
using AcCommon;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V33x.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	public class DataFileNd4V33x : DataFileNd4V32x
	{
		/// <summary>
		/// Validation order is unchanged: byte-swapped version word first, length only when the
		/// version passes.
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

		/// <summary>
		/// This accepts 65529 and 65528 plus everything DataFileNd4V32x accepts, including 65530,
		/// 65531 and 65532.
		/// </summary>
		protected override int CheckVerBin(ushort fileVersion)
		{
			// Either new constant short-circuits the base call.
			if (fileVersion != (ushort)fNumber.SetupVersion7
				&& fileVersion != (ushort)fNumber.SetupVersion6
				&& (Const.NC_OK != base.CheckVerBin(fileVersion)))
			{
				return (int)eErrDetails.ErrCheckVersion;//ERR_FILE_NOT_DISP_VER  
			}
			return Const.NC_OK;


		}

		protected override int CheckSizeBin(int len)
		{
			// A 97776-byte file passes here; other lengths go down the base chain.
			if (len != 97776 && (Const.NC_OK != base.CheckSizeBin(len)))
			{
				return (int)eErrDetails.ErrFileSize;//ERR_FILE_NOT_CORRECT_SIZE 
			}
			return Const.NC_OK;
		}

		/// <summary>
		/// Value comes from this generation's FileFixedNum alias, not the base's.
		/// </summary>
		protected override uint GetSoftwareVersion()
		{
			return (uint)fNumber.SoftwareVersion;
		}
    }
}
