/*
 * Base for a handler family that derives directly from DataFileCtrl and does not override its
 * validation, so IsValidSetupFile on this class itself ends in ErrNotSupport. It contains a 16-bit
 * one's-complement checksum computed over 32 KiB chunks, two bit-complement helpers, and
 * CheckSizeBinNv3, which maps a file length to a setup version from the Nv3V11 constants.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcDocument;

using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv3V11.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public class DataFileNv300 : DataFileCtrl
    {
        protected RecPropertiesNv3V10x m_sPropRec;
        protected List<RecStructData> m_fRecPropNv3;
        public DataFileNv300() : base()
        {
        }
        #region NOT使用
        /// <summary>
        /// Flips every bit, so 0 becomes -1.
        /// </summary>
        protected int ReverseBits(int nValue)
        {
            return ~nValue;
        }
        protected uint ReverseBits(uint dwValue)
        {
            return ~dwValue;
        }
        protected virtual uint GetSoftwareVersion()
        {
            return 0;
        }

        /*
          dataPtr；       ・・・  チェックサムを取得するデータへのポインタ
          uiDataSize；    ・・・  チェックサムを取得するデータのバイト数
         */
        protected virtual unsafe ushort SETUP_SumValue(byte *dataPtr, uint uiDataSize)
        {
            uint			ulTmp;
            uint			ulNByte;
            uint			ulOfs;

            ulTmp = 0;
            ulOfs = 0;

            // A zero size skips the loop and returns 0xFFFF. For example, 70000 bytes are summed
            // in chunks of 32768, 32768 and 4464.
            if (uiDataSize != 0)
            {
                do 
                {
                    // チェック対象データサイズが 32[kbyte] を上回っていたら
                    if (uiDataSize > 32*1024) {
                        ulNByte = 32*1024;
                    }
                    else {
                        ulNByte = uiDataSize;
                    }

                    // 足しこむ
                    ulTmp = SETUP_getCksumBad(dataPtr+ulOfs, ulNByte) + ulTmp;

                    uiDataSize -= ulNByte;
                    ulOfs = ulNByte + ulOfs;
                } while (uiDataSize != 0);
            }

            // Folds the carry twice and then complements: a total of 0x2FFFD folds to 0xFFFF and
            // returns 0.
            ulTmp = (ulTmp >> 16) + (ulTmp & 0xFFFF);
            return (ushort)~((ulTmp >> 16) + ulTmp);
        }

        /*
         * バグを実装したチェックサム計算
         * 	data	チェックサムを求めるデータ
         *	nbytes	data の長さ
         */
        protected unsafe ushort SETUP_getCksumBad(void *data, uint nbytes)
        {
            uint			h2,tmp;
            uint			ofs;
            uint            n32;
            byte *          ptr;
            h2 = 0;
            ptr = (byte *)data;

            // An odd start address puts the first byte in the high half of the sum and skips past
            // it, so the remaining bytes are read as 16-bit words.
            if (((uint)data & 1) != 0) {
                h2 = (uint)(*(byte *)data) << 8;
                ptr = ((byte *)data) + 1;
                --nbytes;
            }
            ofs = 0;

            n32 = nbytes >> 1;
            if (0 < n32) {
                do {
                    tmp = ofs * 2;
                    h2 = *(ushort *)(tmp + ptr) + h2;
                    ++ofs;
                } while (ofs < n32);
            }
            // On a little-endian host, bytes 01 02 03 give 0x0201 plus 0x03, which is 0x0204,
            // returned as 0xFDFB.
            if (0 != (nbytes & 1))	h2 = *(ptr + nbytes - 1) + h2;

            tmp = h2;
            tmp = (tmp >> 16) + (tmp & 0xFFFF);
            return (ushort)~((tmp >> 16) + (tmp & 0xFFFF));
        }
        #endregion

        protected uint CheckSizeBinNv3(int len)
        {
            // Returns a version rather than an error code. 65535 means no listed length matched,
            // and 103268 and 103300 both give 65533.
            uint ret = 65535;

            if (103268 == len) {
                ret = (uint)fNumber.SetupVersion2;
            }
            else if (103300 == len) {
                ret = (uint)fNumber.SetupVersion2;
            }
            else if (103256 == len) {
                ret = (uint)fNumber.SetupVersion;
            }
            return ret;
        }
    }
}
