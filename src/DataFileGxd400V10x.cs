using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    // =============================================================================
    /// <summary>
    /// This class handles the file on the NIC for the file transfer.(v1.0-v1.3)
    /// </summary>
    // =============================================================================
    public class DataFileGxd400V10x : DataFileGxd400
    {
        // =========================================================================
        //  For saving
        protected override int SaveBin(SADeviceProperty deviceProperty, string strFileName)
        {
            // Saving is a no-op that always reports 3000 and writes nothing.
            return ((int)eErrDetails.OK);
        }

        // =========================================
        //  File check
        protected override unsafe int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            // Reads the 16-bit word at byte offset 6, which is the fourth ushort, in native
            // (little-endian) order. The file must therefore be at least 8 bytes long before this
            // call.
            if (*(ushort*)(pFileBuf + sizeof(ushort) * 3) != 0xfc01)
            {
                return ((int)eErrDetails.ErrCheckVersion);
            }

            // Data size
            if (113512 == dwFileLen)
            {
                // Only a file of exactly 113512 bytes passes, once the marker has matched.
                return ((int)eErrDetails.OK);
            }
            else
            {
                return ((int)eErrDetails.ErrFileSize);
            }
        }

        protected override int CheckSizeBin(int len)
        {
            // Only a length of 4 is accepted; any other value gives 3026.
            if (4 == len)
            {
                return ((int)eErrDetails.OK);
            }
            return ((int)eErrDetails.ErrFileSize);
        }

        // ===========================================================================
        /// <summary>
        /// A summary value of the set up information is calculated.
        /// </summary>
        /// <param name="dataPtr">
        /// in the address of the applicable data
        /// </param>
        /// <param name="uiDataSize">
        /// in the quantity of the data
        /// </param>
        /// <returns>
        /// Returns a "summary value" of the set up information,
        /// built from the SETUP_getCksumBad results of each block.
        /// Returns 0xffff when no data address is given.
        /// </returns>	
        protected override unsafe ushort SETUP_SumValue(byte* dataPtr, uint uiDataSize)
        {
            // Each block's checksum is already inverted, and those results are summed again here.
            uint uiVal = 0;
            uint uiSize;
            uint uiOffset = 0;

            // A null buffer gives 0xffff. A zero size skips the loop, so the fold gives ~0 =
            // 0xffff too.
            if (null == dataPtr)
            {
                return (0xffff);
            }

            if (0 != uiDataSize)
            {
                // Blocks are 32768 bytes, so 100000 bytes are read as 32768, 32768, 32768 and then
                // 1696.
                do
                {
                    // Calculate the size until one block (32 K)
                    if (uiDataSize > 32768u)
                    {
                        uiSize = 32768u;
                    }
                    else
                    {
                        uiSize = uiDataSize;
                    }
                    // And find the sum check of block
                    uiVal = SETUP_getCksumBad((uiOffset + dataPtr) , uiSize) + uiVal;

                    // Work in order to calculate the remaining data.
                    uiDataSize -= uiSize;
                    // A block starts on an odd address only when dataPtr itself is odd, because
                    // 32768 is even.
                    uiOffset += uiSize;
                }
                while (0 != uiDataSize);
            }
            // A checksum at the last
            uiVal = (uiVal >> 16) + (uiVal & 0xffff);

            // Folds twice to add back both carries, then inverts the result to 16 bits.
            return ((ushort)((~((uiVal >> 0x10) + uiVal)) & 0xffffu));


        }

        /// <summary>
        /// A checksum in the data of specified range is calculated. 
        /// </summary>
        /// <param name="data">
        /// the address of the applicable data
        /// </param>
        /// <param name="nbytes">
        /// Size of applicable data (in bytes)
        /// </param>
        /// <returns>
        /// Returns a checksum calculation result.
        /// It does not return error.
        /// </returns>	
        private unsafe ushort SETUP_getCksumBad(byte* data, uint nbytes)
        {
            uint uiVal = 0;
            uint uiN;

            // Reads native-order 16-bit words, which are little-endian on x86.
            ushort* pDataPos = (ushort*)data;

            // - If an odd address, insert 1 byte by the high order 
            if ((((int)data) & 0x1) != 0)
            {
                // [Warnning] Because there is not processing 
                //            for the data size is 0 byte.

                // Break even
                uiVal = (uint)(*data) * 256;

                // An odd start makes its first byte the high byte of a word. With nbytes == 0 the
                // decrement wraps to 0xffffffff.
                pDataPos = (ushort*)(data + 1);	
                              
               // Reduce the number of remainder 1 byte
                nbytes--;
            }

            // - When it bundles off from 2 bytes, delete 1 byte. 
            uiN = 0;
            // The loop is skipped for fewer than two bytes, so a single byte is handled only by
            // the odd-tail step.
            if (0 < (nbytes >> 1))
            {
                do
                {
                    // -- Calculates the sum for the data of the remainder 2 bytes
                    uiVal = pDataPos[uiN] + uiVal;
                    uiN++;
                }
                while (uiN < (nbytes >> 1));
            }

            //- For the remained data, insert 1 byte by the high order

            if (0 != (nbytes % 2))
            {
                // Warnning 
                //   invalid size of buffer
                //                 0 byte or less
                //                 it has an excess capacity
                uiVal = ((byte*)pDataPos)[nbytes - 1] + uiVal;
            }



            // carry and adjustment
            uiVal = (uiVal >> 16) + (uiVal & 0xffff);

            // assemble register and invert bits. 
            return ((ushort)((~((uiVal >> 16) + (uiVal & 0xffff))) & 0xffff));
        }
    }
}
