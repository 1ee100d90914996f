/*
 * Validates the next setup-file generation by widening the checks of DataFileNv2V12x rather than
 * replacing them. ValidSetupFileBin repeats the parent's steps, and virtual dispatch makes it call
 * this class's CheckVerBin and CheckSizeBin. Each of those accepts its own new value and otherwise
 * asks the parent. As a result, versions 65532 to 65534 and lengths 35144, 30268 and 27920 are
 * accepted, each checked independently of the other. MergeFlags_V13x repeats the V12x bit layout
 * and adds version-up and checksum bits at 30 and 31.
 */
using fNumber = Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V13.FileFixedNum;

namespace Lorvolin.Bus.AdminConsole.AcFileIO {
    /// <summary>
    /// Inherits from DataFileNv2V12x, so the base calls in the checks below reach that class's
    /// version and size lists.
    /// </summary>
    public class DataFileNv2V13x : DataFileNv2V12x {

        protected override unsafe int ValidSetupFileBin(byte* pFileBuf, int dwFileLen) {
            int ret;
            ushort fileVersion = *(ushort*)(pFileBuf + 4);

            // The header word at offset 4 is swapped from host byte order as in the parent, and
            // the first non-OK code is returned unchanged.
            ret = CheckVerBin((ushort)(((fileVersion << 8) & 0xFF00) | (fileVersion >> 8)));
            if ((int)eErrDetails.OK != ret) {
                return ret;
            }
            ret = CheckSizeBin(dwFileLen);
            if ((int)eErrDetails.OK != ret) {
                return ret;
            }
            return (int)eErrDetails.OK;
        }

        protected override int CheckVerBin(ushort fileVersion) {
            // Worked case: 65533 is not this family's 65532, so base is asked; base accepts it,
            // the condition is false, and OK is returned. 65530 fails both tests and returns
            // ErrCheckVersion.
            if (fileVersion != (ushort)fNumber.SetupVersion && (int)eErrDetails.OK != base.CheckVerBin(fileVersion)) {
                return (int)eErrDetails.ErrCheckVersion;
            }
            return (int)eErrDetails.OK;
        }

        protected override int CheckSizeBin(int len) {
            // Length follows the same pattern: 35144 passes at once, and any other value passes
            // only if the parent accepts it. For example, 30268 passes and 35145 fails.
            if (35144 != len && (int)eErrDetails.OK != base.CheckSizeBin(len)) {
                return (int)eErrDetails.ErrFileSize;
            }
            return (int)eErrDetails.OK;
        }

        //----------------------------------------
        //バイナリデータの合成フィルター用フラグ（V1.3.0以降）
        public enum MergeFlags_V13x : long {
            /// <summary>
            /// Dummy, 0, selects nothing. SetupCheckSumV130 shifts a long because 0x1 &lt;&lt; 31
            /// in int arithmetic is negative and would widen to a value with all upper 32 bits set;
            /// bit 30 still fits in a positive int. SetupV130ALL comes to 0x51F7FFFC, which is bit
            /// 30 plus SetupV120ALL (0x11F7FFFC). SetupRecevent_Old keeps bit 4, so the shared
            /// names carry the same numbers as in MergeFlags_V12x.
            /// </summary>
            Dummy                           = 0,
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
