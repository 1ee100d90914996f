/*
 * Declares the shared enums of the setup-file layer and the base validator that every
 * version-specific handler derives from. IsValidSetupFile checks that the folder and the file
 * exist, reads the whole file into memory, rejects anything shorter than 8 bytes, then pins the
 * buffer and passes a pointer and the length to the virtual ValidSetupFileBin. In this base class,
 * ValidSetupFileBin, CheckVerBin and CheckSizeBin each return a fixed error, so eErrDetails.OK can
 * only come from an override. Results are plain ints cast from eErrDetails, and OK is 3000 rather
 * than 0, so callers must compare against (int)eErrDetails.OK instead of testing for zero.
 */
using System.IO;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO {
    #region 列挙体定義

    #region WordID定義
    /// <summary>
    /// Identifiers for individual settings. The underlying type is int, and the enum is internal to
    /// the assembly because no access modifier is given. Most values lie in the 50000000 range and
    /// are grouped in blocks that start at multiples of 500, one block per settings section. Every
    /// member has an explicit number, so the order of declaration affects no value.
    /// </summary>
    enum WordID : int {
        EmergencyRecChSdMemoryRec = 50007003,           // 緊急記録SDメモリーREC                                
        EmergencyRecChAudioRecOnOff = 50007002,         // 緊急記録音声RECON/OFF                                
        EmergencyRecChRecordingRate = 50007001,         // 緊急記録録画レート                                   
        EmergencyRecRecordingDuration = 50007000,        // 緊急記録録画時間                                     
        ScheduleProgrameChPreRecTime = 50006511,         // プリ記録時間                                         
        ScheduleProgrameChPreRec = 50006510,             // プリ記録                                             
        ScheduleProgrameChSdMemoryRec = 50006509,        // SDメモリーREC                                        
        ScheduleProgrameChRecOnOff = 50006508,           // 機能使用                                             
        ScheduleProgrameChPostRecTime = 50006507,        // ポスト記録時間                                       
        ScheduleProgrameChPostRec = 50006506,            // ポスト記録                                           
        ScheduleProgrameChScheduleRec = 50006505,        // スケジュール記録                                     
        ScheduleProgrameChManualRec = 50006504,          // マニュアル記録                                       
        ScheduleProgrameChLiveVoice = 50006503,          // LIVE VOICE                                           
        ScheduleProgrameChLiveVideo = 50006502,          // LIVE VIDEO                                           
        /// <summary>
        /// The V11 entries continue the block above 50006511 instead of reusing a number, so the
        /// older time entry (50006501) and the V11 one (50006512) stay distinct.
        /// </summary>
        ScheduleProgrameChEventV11 = 50006514,           // イベント                                             
        ScheduleProgrameChAlarmMsgV11 = 50006513,        // アラーム メッセージ                                  
        ScheduleProgrameChTimeV11 = 50006512,            // 時刻
        ScheduleProgrameChTime = 50006501,               // 時刻                                                 
        ScheduleEventBuzzer = 50006500,                  // ブザー音                                             
        /// <summary>
        /// The network-camera block starts at 50006000 and uses only four numbers, 50006000 to
        /// 50006003.
        /// </summary>
        NetworkCameraSetupChHttpPort = 50006003,        // HTTPポート番号                                       
        NetworkCameraSetupChIPAddress = 50006002,       // IPアドレス                                           
        NetworkCameraSetupChCompression = 50006001,     // 圧縮形式                                             
        NetworkCameraSetupChModel = 50006000,            // モデル                                               
        /// <summary>
        /// User identifiers take 50005000 to 50005006 with no gaps, listed from the highest value
        /// down.
        /// </summary>
        UserNewAdministratorPassword = 50005006,         // 新しい管理者のパスワード                             
        UserNewAdministratorUserName = 50005005,         // 新しい管理者のユーザ名                               
        UserRegistLevel = 50005004,                      // ユーザレベル                                         
        UserRegistPassword = 50005003,                   // 登録ユーザのパスワード                               
        UserRegistUserName = 50005002,                   // 登録ユーザのユーザ名                                 
        UserLoginPassword = 50005001,                    // ログインパスワード                                   
        UserLoginUserName = 50005000,                    // ログインユーザ名                                     
        /// <summary>
        /// Date and time identifiers take 50004000 to 50004007.
        /// </summary>
        DateSummerTimeOUT = 50004007,                    // サマータイム時刻（サマータイム終了時の時刻）         
        DateSummerTimeIN = 50004006,                     // サマータイム時刻（サマータイム開始時の時刻）         
        DateSummerTimeType = 50004005,                   // サマータイムタイプ                                   
        DateDisplayFormatDate = 50004004,                // 表示フォーマット（日付表示フォーマット）             
        DateDisplayFormatTime = 50004003,                // 表示フォーマット（時刻表示フォーマット）             
        DateTimeZone = 50004002,                         // タイムゾーン                                         
        DateNTPServerPollingTime = 50004001,             // 確認周期                                             
        DateNTPServerAddress = 50004000,                 // NTPサーバアドレス                                    
        /// <summary>
        /// The week entries are the only members outside the 5000xxxx range. They run from 10000281
        /// to 10000289, one value each with no gaps.
        /// </summary>
        ProgramTimeTableWeekExt = 10000289,              // 拡張機能                                             
        ProgramTimeTableWeekDaily = 10000288,            // 毎日                                                 
        ProgramTimeTableWeekSun = 10000287,              // 日                                                   
        ProgramTimeTableWeekSat = 10000286,              // 土                                                   
        ProgramTimeTableWeekFri = 10000285,              // 金                                                   
        ProgramTimeTableWeekThu = 10000284,              // 木                                                   
        ProgramTimeTableWeekWed = 10000283,              // 水                                                   
        ProgramTimeTableWeekTue = 10000282,              // 火                                                   
        ProgramTimeTableWeekMon = 10000281,              // 月                                                   
        /// <summary>
        /// Alarm identifiers start the block at 50003500 and run without gaps up to 50003511.
        /// </summary>
        AlarmASM100 = 50003511,                          // ASM-100                                              
        AlarmSetupDestinationAlarmTargetIPAddress = 50003510,               // 送信先IPアドレス                                     
        AlarmSetupDestinationAlarmTargetDiagnosisEnable = 50003509,         // 監視診断送信                                         
        AlarmSetupDestinationAlarmTargetAlarmEnable = 50003508,             // アラーム送信                                         
        AlarmNoticeRetryCount = 50003507,                // 送信数                                               
        AlarmNoticePort = 50003506,                      // ポート                                               
        AlarmEnableNotice = 50003505,                    // 機能                                                 
        AlarmVmdEanbleAddInfo = 50003504,                // 付加情報                                             
        AlarmVmdAreaDetectSensitive = 50003503,          // 動き検知の感度                                       
        AlarmVmdAreaRange = 50003502,                    // エリア範囲                                           
        AlarmVmdAreaEnable = 50003501,                   // 機能                                                 
        AlarmVmdEnableAlarm = 50003500,                  // アラーム                                             
        /// <summary>
        /// Audio identifiers take 50003000 to 50003003. The first of these values, 50003000, is
        /// also given to VoiceEnable further down.
        /// </summary>
        AudioInterval = 50003003,                        // インターバル                                         
        AudioSens = 50003002,                            // 感度                                                 
        AudioBitRate = 50003001,                         // ビットレート                                         
        AudioLive = 50003000,                            // ライブ音声情報                                       
        /// <summary>
        /// Encoder-side MPEG identifiers take 50002516 to 50002529, directly after the 50002501 to
        /// 50002515 run of the other MPEG entries. The two sets therefore never share a number,
        /// even where their names match: MpegQuality is 50002506 and MpegEncoderQuality is
        /// 50002519.
        /// </summary>
        MpegEncoderMulticastTtl = 50002529,              // Mulicast TTL                                         
        MpegEncoderMulticastPort = 50002528,             // Multicast port numbers                               
        MpegEncoderMulticastAddr = 50002527,             // Multicast address                                    
        MpegEncoderUnicastAudioPort = 50002526,          // Unicast audio port                                   
        MpegEncoderUnicastImagePort = 50002525,          // Unicast image port                                   
        MpegEncoderMaxDeliveryClient = 50002524,         // Max. delivery clients                                
        MpegEncoderDeliveryType = 50002523,              // 配信種別                                             
        MpegEncoderRefreshCycle = 50002522,              // インターバル(フレームリフレッシュ)                   
        MpegEncoderFramerate = 50002521,                 // Frame rate                                           
        MpegEncoderTransmissionPriority = 50002520,      // 伝送優先度                                           
        MpegEncoderQuality = 50002519,                   // Quality                                              
        MpegEncoderResolution = 50002518,                // Resolution                                           
        MpegEncoderBandwidth = 50002517,                 // Bit rate                                             
        MpegEncoderSend = 50002516,                      // 配信モード(エンコーダ)                               
        MpegMulticastTtl = 50002515,                     // Multicast TTL                                        
        MpegMulticastPort = 50002514,                    // Multicast port numbers                               
        MpegMulticastAddr = 50002513,                    // Multicast address                                    
        MpegUnicastAudioPort = 50002512,                 // Unicast audio port                                   
        MpegUnicastImagePort = 50002511,                 // Unicast port numbers                                 
        MpegDeliveryType = 50002510,                     // 配信種別                                             
        MpegRefreshCycle = 50002509,                     // インターバル(フレームリフレッシュ)                   
        MpegFramerate = 50002508,                        // Frame rate                                           
        MpegTransmissionPriority = 50002507,             // 伝送優先度                                           
        MpegQuality = 50002506,                          // Quality                                              
        MpegResolution = 50002505,                       // Resolution                                           
        MpegBandwidth = 50002504,                        // Bit rate(MPEG)                                       
        MpegInternetMode = 50002503,                     // Internet Mode                                        
        MpegSend = 50002502,                             // 配信モード(MPEG)                                     
        MpegRtspPortNo = 50002501,                       // RTSPポート番号                                       
        /// <summary>
        /// JPEG identifiers take 50002001 to 50002003. The block's base value, 50002000, is
        /// declared near the end of the enum as JpegImageCaptureMode.
        /// </summary>
        JpegQuality = 50002003,                          // Quality                                              
        JpegResolution = 50002002,                       // Resolution                                           
        JpegUpdateImgSpeed = 50002001,                   // Update image speed                                   
        /// <summary>
        /// The per-port variants occupy 50001508 to 50001515 in pairs. The camera port always takes
        /// the even number and the PC port the odd number that follows it.
        /// </summary>
        NetworkMACaddressPCPort = 50001515,              // MACアドレス　PCポート                                
        NetworkMACaddressCameraPort = 50001514,          // MACアドレス　カメラポート                            
        NetworkSubnetMaskPCPort = 50001513,              // サブネットマスク　PCポート                           
        NetworkSubnetMaskCameraPort = 50001512,          // サブネットマスク　カメラポート                       
        NetworkIPv4AddressPCPort = 50001511,             // IPv4アドレス　PCポート                               
        NetworkIPv4AddressCameraPort = 50001510,         // IPv4アドレス　カメラポート                           
        NetworkDHCPPCPort = 50001509,                    // DHCP　PCポート                                       
        NetworkDHCPCameraPort = 50001508,                // DHCP　カメラポート                                   
        NetworkEasyIPSetup = 50001507,                   // Easy IP Setup                                        
        NetworkLineSpeed = 50001506,                     // 回線速度                                             
        NetworkGateway = 50001505,                       // デフォルトゲートウェイ                               
        NetworkSubnetMask = 50001504,                    // サブネットマスク                                     
        NetworkIPv4Address = 50001503,                   // IPv4アドレス                                         
        NetworkMACaddress = 50001502,                    // MACアドレス                                          
        NetworkDHCP = 50001501,                          // DHCP                                                 
        NetworkHttpPortNo = 50001500,                    // HTTPポート番号                                       
        /// <summary>
        /// VoiceEnable has the same value as AudioLive, so the two names compare equal, and
        /// converting 50003000 back to a name can yield either one.
        /// </summary>
        VoiceEnable = 50003000,                          // 機能                                                 
        /// <summary>
        /// Basic identifiers take 50001000 to 50001004.
        /// </summary>
        BasicCreateType = 50001004,                      // 製品識別情報の作成方法                               
        BasicCameraTitle = 50001003,                     // カメラ名称                                           
        BasicSerialNo = 50001002,                        // シリアルNo                                           
        BasicVersion = 50001001,                         // ソフトウェアバージョン                               
        BasicModel = 50001000,                           // 製品名称                                             

        /// <summary>
        /// The header identifiers use the lowest numbers, 50000000 to 50000002, and are declared
        /// out of numeric order.
        /// </summary>
        HeaderFileVersion        = 50000001,             // ファイルのバージョン 
        HeaderFileType           = 50000000,             // ファイルの種類         
        HeaderAdminConsoleVersion= 50000002,             // AdminConsoleのバージョン
        /// <summary>
        /// MpegVideoEncodingFormat and JpegImageCaptureMode take the base values 50002500 and
        /// 50002000 of their blocks, which the earlier MPEG and JPEG entries leave free.
        /// </summary>
        MpegVideoEncodingFormat = 50002500,              // 符号化フォーマット
        JpegImageCaptureMode = 50002000,                 // 画像供給モード
    }
#endregion

    // エラー定義
    public enum eErrClasses : int {
        /// <summary>
        /// Error classes run from 3001 to 3019, with OK at 3000. These numbers overlap those of
        /// eErrDetails (3019 is also eErrDetails.ErrPathNotFound), so an int alone does not show
        /// which enum it came from.
        /// </summary>
        ErrLoadDevicePropertyFileCamera                 = 3019,
        ErrLoadDevicePropertyFileDecoder                = 3018,	// グループ内でエラー詳細。
        ErrLoadDevicePropertyFileEncoder                = 3017,	// グループ内でエラー詳細。
        ErrLoadDevicePropertyFileRecorder               = 3016,	// グループ内でエラー詳細。
        ErrLoadDevicePropertyFileCommon                 = 3015,	// グループ内でエラー詳細。
        /// <summary>
        /// ErrLoadDevicePropertyFile is the lowest code of the load group, 3014 to 3019. The
        /// device-specific entries sit above it in the order Common, Recorder, Encoder, Decoder,
        /// Camera, the same order the save group uses from 3009 to 3013.
        /// </summary>
        ErrLoadDevicePropertyFile                       = 3014,
        ErrSaveDevicePropertyFileCamera                 = 3013,
        ErrSaveDevicePropertyFileDecoder                = 3012,	// グループ内でエラー詳細。
        ErrSaveDevicePropertyFileEncoder                = 3011,	// グループ内でエラー詳細。
        ErrSaveDevicePropertyFileRecorder               = 3010,	// グループ内でエラー詳細。
        ErrSaveDevicePropertyFileCommon                 = 3009,	// グループ内でエラー詳細。
        ErrSaveDevicePropertyFile                       = 3008,

        /// <summary>
        /// The file-level classes take 3001 to 3007, below both device-property groups.
        /// </summary>
        ErrFileFormat                                   = 3007,
        ErrFileName                                     = 3006,
        ErrVersionUpFileName                            = 3005,
        ErrFileSave                                     = 3004,
        ErrFileLoad                                     = 3003,
        CreateControlClassInstance                      = 3002,
        GZip                                            = 3001,
// ここから infomation
        OK                                              = 3000,
// ここから error
        Dummy                                           =    0,
    }


    /// <summary>
    /// Unlike the error enums, OK here is 0, and ERR takes the next value, 1, implicitly. A 0 from
    /// this enum means success, while a 0 cast from eErrDetails is Dummy.
    /// </summary>
    public enum eConvert : int {
        OK = 0,
        ERR
    }

    /// <summary>
    /// Same shape as eConvert: OK is 0 and ERR is 1.
    /// </summary>
    public enum eRetCheckDeviceProperty : int {
        OK = 0,
        ERR
    }

    // エラー詳細
    public enum eErrDetails : int {
        /// <summary>
        /// Detail codes, cast to int, are what the setup-file checks return. OK is 3000, and every
        /// error code lies above it, up to 3082.
        /// </summary>
        ErrNotMatchTelevisionEncodingType               = 3082,

        ErrEmergencyChangedSdMemoryRecRateToOff         = 3081,
        ErrScheduleChangedSdMemoryRecRateToOff          = 3080,

        ErrNotFoundPropertySetupFile                    = 3079,
        ErrRegistDeviceIpOkModelNothing                 = 3078,
        ErrRegistDeviceModelOkIPNothing                 = 3077,
        ErrDuplicatedIPAddress                          = 3076,

        /// <summary>
        /// Every code from 3040 to 3075 is an ErrFormat entry for one field, with no other kind
        /// mixed into that range.
        /// </summary>
        ErrFormatVmdArea                                = 3075,
        ErrFormatDomain                                 = 3074,
        ErrFormatMpegUnicastAudioPort                   = 3073,
        ErrFormatMpegUnicastImagePort                   = 3072,
        ErrFormatCameraTitle                            = 3071,
        ErrFormatPassword                               = 3070,
        ErrFormatUserName                               = 3069,
        ErrFormatSummerTimeOUT                          = 3068,
        ErrFormatSummerTimeIN                           = 3067,
        ErrFormatUnknownColumn                          = 3066,
        ErrFormatCreateType                             = 3065,

        ErrFormatEmergencyRecordEnableSDMemoryRecord    = 3064,
        ErrFormatEmergencyRecordEnableRec               = 3063,
        ErrFormatEmergencyRecordRecRate                 = 3062,
        ErrFormatEmergencyRecRecordingTime              = 3061,

        ErrFormatScheduleProgramTimetableEvent          = 3060,
        ErrFormatScheduleProgramTimetableAlarmMessage   = 3059,
        ErrFormatScheduleProgramChSDMemoryRec           = 3058,
        ErrFormatScheduleProgramChEnableRec             = 3057,
        ErrFormatScheduleProgramChPostRecTime           = 3056,
        ErrFormatScheduleProgramChPostRec               = 3055,
        ErrFormatScheduleProgramChPreRecTime            = 3054,
        ErrFormatScheduleProgramChPreRec                = 3053,
        ErrFormatScheduleProgramChScheduleRec           = 3052,
        ErrFormatScheduleProgramChManualRec             = 3051,
        ErrFormatScheduleProgramChEnableLiveVideo       = 3050,
        ErrFormatScheduleTimeTable                      = 3049,
        ErrFormatScheduleEventBuzzer                    = 3048,

        ErrFormatModel                                  = 3047,
        ErrFormatImageCompression                       = 3046,
        ErrFormatMACAddress                             = 3045,
        ErrFormatHttpPort                               = 3044,
        ErrFormatIPv4Address                            = 3043,
        ErrFormatDHCP                                   = 3042,
        ErrFormatUserLevel                              = 3041,
        ErrFormatAlarmVmdArea1Range                     = 3040,

        /// <summary>
        /// The file-access and version-check codes occupy 3016 to 3039.
        /// </summary>
        ErrFormatNotSupportSetupFile                    = 3039,
        ErrGetFileInformation                           = 3038,
        ErrNotFoundControlClass                         = 3037,
        ErrNotSupportVersionUpExtendUnitNotEnoughSystemVersion = 3036,
        ErrNotSupportVersionUpExtendUnit                = 3035,
        ErrNotSupportVersinoFileFormat                  = 3034,
        ErrNotFoundVersionFile                          = 3033,
        ErrInvalidValue                                 = 3032,
        ErrNotSupportProperty                           = 3031,
        /// <summary>
        /// The base ValidSetupFileBin returns this code, so it is the result for any class that
        /// does not override that method.
        /// </summary>
        ErrNotSupport                                   = 3030,
        ErrNotAvailable                                 = 3029,
        /// <summary>
        /// CheckVerBin returns this code when the byte-swapped header word matches none of the
        /// accepted versions.
        /// </summary>
        ErrCheckVersion                                 = 3028,
        ErrCheckSum                                     = 3027,
        /// <summary>
        /// ErrFileSize is returned both for a file under 8 bytes and for a length that CheckSizeBin
        /// does not accept, so the code alone does not say which check failed.
        /// </summary>
        ErrFileSize                                     = 3026,
        ErrFileWrite                                    = 3025,
        ErrFileRead                                     = 3024,
        ErrFileOpen                                     = 3023,
        ErrFileWritePermit                              = 3022,
        ErrFileNotFound                                 = 3021,
        ErrPathWritePermit                              = 3020,
        /// <summary>
        /// The folder is checked before the file, so a missing folder reports ErrPathNotFound even
        /// though the file is absent as well.
        /// </summary>
        ErrPathNotFound                                 = 3019,
        ErrNotImplemented                               = 3018,
        ErrSystem                                       = 3017,
        ErrFileCouldNotOpen                             = 3016,

        ErrNotSupportModel                              = 3015,
        /// <summary>
        /// ErrFileFormat is 3014 here but 3007 in eErrClasses; the shared name does not mean a
        /// shared number.
        /// </summary>
        ErrFileFormat                                   = 3014,
        ErrFileNameFormat                               = 3013,
        ErrFileExtension                                = 3012,
        ErrContainKanji                                 = 3011,
        ErrMustDecodeGZip                               = 3010,

// それ以外
        ErrSecurity                                     = 3009,
        /// <summary>
        /// Codes 3001 to 3009 form the general group, and most are named after common .NET
        /// exception types.
        /// </summary>
        ErrIO                                           = 3008,
        ErrPathTooLong                                  = 3007,
        ErrDirectoryNotFound                            = 3006,
        ErrArgument                                     = 3005,
        ErrArgumentNull                                 = 3004,
        ErrUnauthorizedAccess                           = 3003,
        ErrBadParmeter                                  = 3002,
        ErrUnknown                                      = 3001,
// ここから infomation
        OK                                              = 3000,
// ここから error
        Dummy                                           =    0,
    }

    /// <summary>
    /// Index names for the parts of a file name. Two of the names share index 0.
    /// </summary>
    public enum FileNameParts : int {
        FirmVerGXD400 = 0,
        /// <summary>
        /// FirmVer has no initializer, so it takes 1, one more than the member before it.
        /// </summary>
        FirmVer,
        /// <summary>
        /// ModelName is set back to 0, so it equals FirmVerGXD400.
        /// </summary>
        ModelName = 0,
        /// <summary>
        /// Max is 2, one past the highest index, FirmVer.
        /// </summary>
        Max = 2
    }
    #endregion

    // =============================================================================
    /// <summary>
    /// Base of the setup-file handlers. Nothing is known of a file at this level, so each check
    /// answers an error until a handler overrides it.
    /// </summary>
    // =============================================================================
    public class DataFileCtrl {

        // =========================================================================
        //  Confirm the existence of the specified path and file.
        public virtual unsafe int IsValidSetupFile(string fileName) {
            // GetFullPath resolves a relative name against the process's current directory before
            // GetDirectoryName takes its folder. A null, empty or malformed name makes GetFullPath
            // throw, so such input ends in an exception instead of an error code.
            if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(fileName)))) {
                return (int)eErrDetails.ErrPathNotFound;
            }
            // File.Exists also returns false for a path that names a folder or that the caller
            // cannot access, so those cases report ErrFileNotFound too.
            if (!File.Exists(fileName)) {
                return (int)eErrDetails.ErrFileNotFound;
            }
            // The handlers read the words at offsets 4 and 6 without checking the length first.
            byte[] fileBuf = File.ReadAllBytes(fileName);
            // ReadAllBytes loads the whole file, so the array length is the file size later passed
            // on as dwFileLen. A file of 0 to 7 bytes stops here, and read failures surface as IO
            // exceptions rather than codes.
            if (fileBuf.Length < 8) {
                return (int)eErrDetails.ErrFileSize;
            }
            // fixed pins the array so the garbage collector cannot move it while the override
            // reads through the pointer. The pointer is valid only inside this block, and the
            // override's result is returned unchanged.
            fixed (byte* pFileBuf = fileBuf) {
                return ValidSetupFileBin(pFileBuf, fileBuf.Length);
            }
        }

        /// <summary>
        /// The default treats every file as unsupported. Overrides receive a pointer to at least 8
        /// readable bytes plus the exact file length, and return an eErrDetails value as an int.
        /// </summary>
        protected virtual unsafe int ValidSetupFileBin(byte* pFileBuf, int dwFileLen) {
            return (int)eErrDetails.ErrNotSupport;
        }

        /// <summary>
        /// By default no version is accepted, so an override that defers to this base method for
        /// unknown versions gets ErrCheckVersion for them.
        /// </summary>
        protected virtual int CheckVerBin(ushort fileVersion) {
            return (int)eErrDetails.ErrCheckVersion;
        }

        /// <summary>
        /// By default no length is accepted, so any length an override passes down is rejected with
        /// ErrFileSize.
        /// </summary>
        protected virtual int CheckSizeBin(int len) {
            return (int)eErrDetails.ErrFileSize;
        }
    }
}
