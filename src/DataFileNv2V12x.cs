/*
 * Validates one setup-file generation and declares its merge flags. ValidSetupFileBin receives a
 * pinned buffer from DataFileCtrl.IsValidSetupFile, reads the 16-bit version at byte offset 4 and
 * swaps its bytes. It then checks the version and the length, in that order, and returns the first
 * failure. Versions 65533 and 65534 pass, and only lengths 30268 and 27920 pass. MergeFlags_V12x
 * is a 64-bit bitmask whose composite members are ORs of single-bit members declared further down.
 */
using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V12.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO {
    /// <summary>
    /// Subclasses DataFileNv2V10x and is itself extended by later Nv2 handlers, which reach these
    /// checks through base calls.
    /// </summary>
    public class DataFileNv2V12x : DataFileNv2V10x {

        protected override unsafe int ValidSetupFileBin(byte* pFileBuf, int dwFileLen) {
            int ret;
            // The read uses host byte order. IsValidSetupFile has already guaranteed at least 8
            // bytes, so offsets 4 and 5 exist.
            ushort fileVersion = *(ushort*)(pFileBuf + 4);

            // Swaps the two bytes. On a little-endian host, bytes FF FD at offsets 4 and 5 read as
            // 0xFDFF and become 0xFFFD, which is 65533. The version is tested first, so a file
            // wrong in both respects reports ErrCheckVersion.
            ret = CheckVerBin((ushort)(((fileVersion << 8) & 0xFF00) | (fileVersion >> 8)));
            if ((int)eErrDetails.OK != ret) {
                return ret;
            }
            // Reached only after the version passes; dwFileLen is the exact file size.
            ret = CheckSizeBin(dwFileLen);
            if ((int)eErrDetails.OK != ret) {
                return ret;
            }
            return (int)eErrDetails.OK;
        }

        /// <summary>
        /// Accepts this family's 65533 and the Nv2V10 value 65534. Later handlers fall back on this
        /// method for those two versions.
        /// </summary>
        protected override int CheckVerBin(ushort fileVersion) {
            switch (fileVersion) {
            case (ushort)fNumber.SetupVersion:
            case (ushort)DataFileCtrlNv2V10.FileFixedNum.SetupVersion:
                return (int)eErrDetails.OK;
            }
            return (int)eErrDetails.ErrCheckVersion;
        }

        protected override int CheckSizeBin(int len) {
            // Requires an exact match: one byte more or less fails. Neither accepted length is
            // tied to a particular version.
            if (30268 != len && 27920 != len) {
                return (int)eErrDetails.ErrFileSize;
            }
            return (int)eErrDetails.OK;
        }

        //----------------------------------------
        //バイナリデータの合成フィルター用フラグ（V1.2.0以降）
        public enum MergeFlags_V12x : long {
            /// <summary>
            /// Dummy, 0, selects nothing. Members may name members declared further down, because
            /// C# resolves enum constants regardless of order as long as there is no cycle.
            /// SetupALL works out to 0x1F7FFFC, which is bits 2 to 18 and bits 20 to 24; bits 0, 1,
            /// 19 and the checksum bit 25 stay out. SetupV120ALL adds bit 28 for 0x11F7FFFC, still
            /// without the bit-29 checksum flag.
            /// </summary>
            Dummy                       = 0,
            ////////////////////////////////////////////
            //---システム設定V120
            SetupV120ALL                = (
                                                    (long)SetupVerUpV120Flg       | (long)SetupALL
                                            ),

                    //----簡略設定
                    SetupCheckSumV120               = (0x1 << 29),              // チェックサム

                    ////バージョンアップ用
                    SetupVerUpV120Flg               = (0x1 << 28),              // バージョンアップフラグ
            ////////////////////////////////////////////
            //---システム設定ALL(バージョンアップフラグORバージョンアップチェックフラグを含まない)
            SetupALL                = (
                                                    (long)SetupEmergencyRec         | (long)SetupCommunicate         | (long)SetupScheduleRec     | (long)SetupMaintenance    | (long)SetupUserSetup      | 
                                                    (long)SetupNwSetup              | (long)SetupDisplay            | (long)SetupRecevent       | (long)SetupNwCam          | 
                                                    (long)SetupSystem
                                            ),

                    //----簡略設定
                    SetupCheckSum                   = (0x1 << 25),              // チェックサム

                    //----簡略設定
                    SetupEmergencyRec               = (0x1 << 24),              // 緊急記録

                    //----簡略設定
                    SetupCommunicate                = (0x1 << 23),              // 通信設定

                    //----簡略設定
                    SetupScheduleRec                = (0x1 << 22),              // スケジュール記録

                    //----簡略設定
                    SetupMaintenance                = (0x1 << 21),              // メンテナンス

                    //----簡略設定
                    SetupUserSetup                  = (0x1 << 20),              // ユーザ設定

                    //----システム設定
                    //----ネットワーク設定
                    SetupNwSetup               = (
                                                            (long)SetupNwSetupProxy    |  (long)SetupNwSetupFtp    |  (long)SetupNwSetupSnmp    |  (long)SetupNwSetupNtp   | 
                                                            (long)SetupNwSetupPanP     |  (long)SetupNwSetupMail   |  (long)SetupNwSetupDns     |  (long)SetupNwSetupBase
                                                   ),

                        //----PROXY Server設定
                        SetupNwSetupProxy           = (0x1 << 18),          // PROXY Server設定

                        //----FTP Server設定
                        SetupNwSetupFtp             = (0x1 << 17),          // FTP Server設定

                        //----SNMP設定
                        SetupNwSetupSnmp            = (0x1 << 16),          // SNMP設定

                        //----NTP Server設定
                        SetupNwSetupNtp             = (0x1 << 15),          // NTP Server設定

                        //----Lorvolin P2P-LINK
                        SetupNwSetupPanP            = (0x1 << 14),          // Lorvolin P2P-LINK

                        //----SMTP Server設定
                        SetupNwSetupMail            = (0x1 << 13),          // SMTP Server設定

                        //----DNS Server設定
                        SetupNwSetupDns             = (0x1 << 12),          // DNS Server設定

                        //----IP設定
                        SetupNwSetupBase            = (
                                                            (long)SetupNwSetupBaseIpv6       | (long)SetupNwSetupBaseIpv4     | (long)SetupNwSetupBaseHttpPortNum     |
                                                            (long)SetupNwSetupBaseFtpPort    | (long)SetupNwSetupBaseNetCtrl   | (long)SetupNwSetupBaseLineSpeed
                                                    ),

                            //----IPv6設定
                            SetupNwSetupBaseIpv6    = (0x1 << 11),              // IPv6

                            //----IPv4設定
                            SetupNwSetupBaseIpv4    = (0x1 << 10),              // IPv4

                            //----ポート番号設定
                            SetupNwSetupBaseHttpPortNum    = (0x1 << 9),              // HTTPポート番号

                            //----FTPポート番号設定
                            SetupNwSetupBaseFtpPort    = (0x1 << 8),              // FTPポート番号

                            //----ネットワークコントロール
                            SetupNwSetupBaseNetCtrl    = (0x1 << 7),              // ネットワークコントロール

                            //----回線速度設定
                            SetupNwSetupBaseLineSpeed    = (0x1 << 6),              // 回線速度設定

                    //----センサー／アラーム設定
                    SetupDisplay                    = (0x1 << 5),              // センサー／アラーム

                    //----イベント設定
                    SetupRecevent                   = (0x1 << 4),              // イベント

                    //----ネットワークカメラ設定
                    SetupNwCam                      = (0x1 << 3),              // ネットワークカメラ設定

                    //----システム
                    SetupSystem                     = (0x1 << 2),              // システム

                    //----システム（セットアップバージョン）
                    SetupSetupVer                   = (0x1 << 1),              // システム（セットアップバージョン）

                    //----チェックフラグ
                    SetupChkFlg                     = (0x1 << 0),              // チェックフラグ
        }
        //----------------------------------------
    }
}
