/*
 * Holds fixed string values as const fields, grouped into static classes, one class per option
 * type such as result codes, stamp settings, paper selection and system setting entries. Every
 * value is identical to its constant's name, so code can compare or pass these strings without
 * typing literals by hand. The classes have no state and no methods, so there is no call order to
 * follow. Because C# compiles const strings into each calling assembly as literals, callers built
 * against an edited value keep the old text until they are rebuilt.
 */
using System.Security.Cryptography.X509Certificates;

using System.ServiceModel;

using System.ServiceModel.Channels;



/// <summary>
/// Two choices only, ONCE and THREE_TIMES; there is no constant for any other count.
/// </summary>
public static class DeviceServiceController_OVERWRITE_FREQUENCY_TYPE {

    public const string ONCE = "ONCE";
    public const string THREE_TIMES = "THREE_TIMES";

}



/// <summary>
/// AUTO and DEFAULT_CASSETTE are the only two paper selection values defined here.
/// </summary>
public static class DeviceServiceController_PAPER_SELECT_TYPE {

    public const string AUTO = "AUTO";
    public const string DEFAULT_CASSETTE = "DEFAULT_CASSETTE";

}



/// <summary>
/// Of the 15 codes, 12 end in _ERROR. SUCCESS, PREPARING_NOW and ALL_GET_COMPLETE do not, so
/// sorting results by that suffix would count PREPARING_NOW as a non-error. Comparisons are exact
/// and case-sensitive, so a lowercase "success" matches none of these.
/// </summary>
public static class DeviceServiceController_RESULT_CODE_TYPE {

    public const string SUCCESS = "SUCCESS";
    public const string ACCESS_ERROR = "ACCESS_ERROR";
    public const string INTERNAL_ERROR = "INTERNAL_ERROR";
    public const string INVALID_VALUE_ERROR = "INVALID_VALUE_ERROR";
    public const string INDIVIDUAL_ERROR = "INDIVIDUAL_ERROR";
    public const string CAPABILITY_ERROR = "CAPABILITY_ERROR";
    public const string PREPARING_NOW = "PREPARING_NOW";
    /// <summary>
    /// The spelling OVERLAPED is part of the value itself, and any string compared with it must
    /// match that text exactly.
    /// </summary>
    public const string OVERLAPED_ID_ERROR = "OVERLAPED_ID_ERROR";
    public const string ALL_GET_COMPLETE = "ALL_GET_COMPLETE";
    public const string SYSTEM_BUSY_ERROR = "SYSTEM_BUSY_ERROR";
    public const string MAXIMUM_INFORMATION_ERROR = "MAXIMUM_INFORMATION_ERROR";
    public const string INFORMATION_NOT_FOUND_ERROR = "INFORMATION_NOT_FOUND_ERROR";
    public const string NOT_SUPPORTED_ERROR = "NOT_SUPPORTED_ERROR";
    public const string DEEP_SLEEP_NOW_ERROR = "DEEP_SLEEP_NOW_ERROR";
    public const string INVALID_PASSWORD_ERROR = "INVALID_PASSWORD_ERROR";

}



/// <summary>
/// The two values are distinct options; no constant here stands for having none of them.
/// </summary>
public static class DeviceServiceController_SPECIAL_MEDIA_TYPE {

    public const string ADJUST_PRINT_DIRECTION = "ADJUST_PRINT_DIRECTION";
    public const string SPEED_PRIORITY = "SPEED_PRIORITY";

}



/// <summary>
/// NONE is defined as a value of its own, and LITERAL1 and LITERAL2 are two separate choices rather
/// than one.
/// </summary>
public static class DeviceServiceController_STAMP_ADDITIONAL_INFORMATION_TYPE {

    public const string NONE = "NONE";
    public const string USER_ID = "USER_ID";
    public const string SERIAL = "SERIAL";
    public const string DIGIC = "DIGIC";
    public const string LITERAL1 = "LITERAL1";
    public const string LITERAL2 = "LITERAL2";
    public const string DATE = "DATE";

}



/// <summary>
/// The two names differ only by PAPER versus PAGE, so they are easy to swap by mistake when
/// choosing one.
/// </summary>
public static class DeviceServiceController_STAMP_ADDITIONAL_MODE_TYPE {

    public const string EACH_PAPER = "EACH_PAPER";
    public const string EACH_PAGE = "EACH_PAGE";

}



/// <summary>
/// The strings here are identical to those in DeviceServiceController_TIME_DISPLAY_TYPE, so a value
/// from one class compares equal to the matching value of the other.
/// </summary>
public static class DeviceServiceController_STAMP_DATE_FORMAT_TYPE {

    public const string MONTH_DAY_YEAR = "MONTH_DAY_YEAR";
    public const string DAY_MONTH_YEAR = "DAY_MONTH_YEAR";
    public const string YEAR_MONTH_DAY = "YEAR_MONTH_DAY";

}



/// <summary>
/// Nine values name a three-by-three grid as ROW_COLUMN. For example, CENTER_RIGHT is the middle
/// row at the right edge, and CENTER_CENTER is the middle cell.
/// </summary>
public static class DeviceServiceController_STAMP_POSITION_TYPE {

    public const string TOP_LEFT = "TOP_LEFT";
    public const string TOP_CENTER = "TOP_CENTER";
    public const string TOP_RIGHT = "TOP_RIGHT";
    public const string CENTER_LEFT = "CENTER_LEFT";
    public const string CENTER_CENTER = "CENTER_CENTER";
    public const string CENTER_RIGHT = "CENTER_RIGHT";
    public const string BOTTOM_LEFT = "BOTTOM_LEFT";
    public const string BOTTOM_CENTER = "BOTTOM_CENTER";
    public const string BOTTOM_RIGHT = "BOTTOM_RIGHT";

}



/// <summary>
/// There are 44 constants: ALL plus 43 single entries. They are plain strings and not bit flags, so
/// picking several entries cannot be done by combining values into one.
/// </summary>
public static class DeviceServiceController_SYSTEM_SETTING_ENTRY_TYPE {

    public const string ALL = "ALL";
    public const string ADJUSTMENT = "ADJUSTMENT";
    public const string ACS = "ACS";
    public const string COLOR_POSITION_OFFSET = "COLOR_POSITION_OFFSET";
    public const string AFTER_TREATMENT_NOTIFICATION = "AFTER_TREATMENT_NOTIFICATION";
    public const string PRESET_LIMIT = "PRESET_LIMIT";
    public const string INTERFACE_BLOCK = "INTERFACE_BLOCK";
    public const string DATE_TIME = "DATE_TIME";
    public const string TIMER = "TIMER";
    public const string SECURITY_KIT = "SECURITY_KIT";
    public const string CENTI_INCH_SWITCH = "CENTI_INCH_SWITCH";
    public const string FULL_KEY_BOARD = "FULL_KEY_BOARD";
    public const string SOUND = "SOUND";
    public const string SCAN_ORIGINAL = "SCAN_ORIGINAL";
    public const string AUTO_SCALE_PRIORITY = "AUTO_SCALE_PRIORITY";
    public const string PAPER_HANDLING = "PAPER_HANDLING";
    public const string SEND = "SEND";
    public const string REPORT = "REPORT";
    public const string FAX_REMOTE_DIAGNOSTICS = "FAX_REMOTE_DIAGNOSTICS";
    public const string CALIBRATION = "CALIBRATION";
    public const string FILE = "FILE";
    public const string JOB_LOG = "JOB_LOG";
    public const string ASSET_NUMBER = "ASSET_NUMBER";
    public const string EXCLUSIVE_BLACK_AND_WHITE = "EXCLUSIVE_BLACK_AND_WHITE";
    public const string CONFIDENTIAL_DOCUMENT_GUARD = "CONFIDENTIAL_DOCUMENT_GUARD";
    public const string ORIGINAL_ORIENTATION_CONFIRMATION = "ORIGINAL_ORIENTATION_CONFIRMATION";
    public const string IC_CARD = "IC_CARD";
    public const string JOB_SEPARATE_MODE = "JOB_SEPARATE_MODE";
    public const string SSFC_JOB_LOG = "SSFC_JOB_LOG";
    public const string STORE_SENDING_ORIGINAL_IMAGE = "STORE_SENDING_ORIGINAL_IMAGE";
    public const string BATES_STAMP = "BATES_STAMP";
    public const string FINISHER = "FINISHER";
    public const string EXTERNAL_ADDRESS_BOOK = "EXTERNAL_ADDRESS_BOOK";
    public const string JOB_DISPLAY = "JOB_DISPLAY";
    public const string LOGICAL_INTERFACE_BLOCK = "LOGICAL_INTERFACE_BLOCK";
    public const string JOB_ACCOUNTING = "JOB_ACCOUNTING";
    public const string INSPECTION_LOG = "INSPECTION_LOG";
    public const string GEOLOCATION = "GEOLOCATION";
    public const string RAM_DISK = "RAM_DISK";
    public const string REMOTE_MAINTENANCE = "REMOTE_MAINTENANCE";
    public const string BLUETOOTH = "BLUETOOTH";
    public const string FAX_SERVER = "FAX_SERVER";
    public const string NFC = "NFC";
    public const string JOB_DIVISION = "JOB_DIVISION";

}



/// <summary>
/// These three values repeat the stamp date format strings word for word, even though they belong
/// to a separate class.
/// </summary>
public static class DeviceServiceController_TIME_DISPLAY_TYPE {

    public const string MONTH_DAY_YEAR = "MONTH_DAY_YEAR";
    public const string DAY_MONTH_YEAR = "DAY_MONTH_YEAR";
    public const string YEAR_MONTH_DAY = "YEAR_MONTH_DAY";

}
