/*
 * Validates the next setup-file generation, again by widening the inherited checks. CheckVerBin
 * accepts 65531 and otherwise defers to DataFileNv2V13x; CheckSizeBin accepts 35168 and otherwise
 * defers. Through the chain, versions 65531 to 65534 and lengths 35168, 35144, 30268 and 27920 all
 * pass. ValidSetupFileBin swaps the header word at offset 4 and runs the version check before the
 * size check. MergeFlags_V15x carries the earlier bit layout and adds bits 32 and 33, which lie
 * beyond the 32-bit range.
 */
using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V15.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO {
    /// <summary>
    /// Extends DataFileNv2V13x. Each base call below moves one level up, ending at DataFileNv2V12x,
    /// whose lists do not defer further.
    /// </summary>
    public class DataFileNv2V15x : DataFileNv2V13x {

        protected override unsafe int ValidSetupFileBin(byte* pFileBuf, int dwFileLen) {
            int ret;
            ushort fileVersion = *(ushort*)(pFileBuf + 4);

            // On a little-endian host, bytes FF FC at offsets 4 and 5 read as 0xFCFF and swap to
            // 0xFFFC, which is 65532 and passes through the base chain.
            ret = CheckVerBin((ushort)(((fileVersion << 8) & 0xFF00) | (fileVersion >> 8)));
            if ((int)eErrDetails.OK != ret) {
                return ret;
            }
            // Reached only once the version is accepted at some level of the chain.
            ret = CheckSizeBin(dwFileLen);
            if ((int)eErrDetails.OK != ret) {
                return ret;
            }
            return (int)eErrDetails.OK;
        }

        protected override int CheckVerBin(ushort fileVersion) {
            // Chain trace for 65534: it is not 65531, so V13x is asked; it is not 65532, so V12x
            // is asked, which accepts 65534, and OK comes back through both levels.
            if (fileVersion != (ushort)fNumber.SetupVersion && (int)eErrDetails.OK != base.CheckVerBin(fileVersion)) {
                return (int)eErrDetails.ErrCheckVersion;
            }
            return (int)eErrDetails.OK;
        }

        protected override int CheckSizeBin(int len) {
            // A 35168-byte file passes here without asking base, while a 35144-byte file passes
            // via the V13x level.
            if (35168 != len && (int)eErrDetails.OK != base.CheckSizeBin(len)) {
                return (int)eErrDetails.ErrFileSize;
            }
            return (int)eErrDetails.OK;
        }

        //----------------------------------------
        //バイナリデータの合成フィルター用フラグ（V1.5.0以降）
        public enum MergeFlags_V15x : long {
            /// <summary>
            /// Bits 32 and 33 are shifted as long because an int shift count is taken modulo 32, so
            /// 0x1 &lt;&lt; 32 on an int would give 1 and collide with SetupChkFlg. SetupV150ALL
            /// comes to 0x151F7FFFC, which is bit 32 plus SetupV130ALL (0x51F7FFFC). The checksum
            /// bits 25, 29, 31 and 33 appear in none of the ALL composites.
            /// </summary>
            Dummy                           = 0,
            ////////////////////////////////////////////
            //---システム設定V150
            SetupV150ALL                    = (
                                                    (long)SetupVerUpV150Flg       |
                                                    (long)SetupV130ALL
                                            ),

                    //----簡略設定
                    SetupCheckSumV150                   = ((long)0x1 << 33),              // チェックサム

                    ////バージョンアップ用
                    SetupVerUpV150Flg               = ((long)0x1 << 32),              // バージョンアップフラグ

            ////////////////////////////////////////////
            //---システム設定V130
            SetupV130ALL                    = (
                                                    (long)SetupVerUpV130Flg       |
                                                    (long)SetupV120ALL
                                            ),

                    //----簡略設定
                    SetupCheckSumV130                   = ((long)0x1 << 31),              // チェックサム

                    ////バージョンアップ用
                    SetupVerUpV130Flg               = (0x1 << 30),              // バージョンアップフラグ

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
                                                    (long)SetupNwSetup              | (long)SetupDisplay            | (long)SetupRecevent_Old   | (long)SetupNwCam          | 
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
                    SetupRecevent_Old               = (0x1 << 4),              // イベント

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
