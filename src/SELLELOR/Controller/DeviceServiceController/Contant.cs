/// <summary>
/// Several values are shortened or clipped spellings, such as SASKATCHE, BOGOT, CTL_AMERI,
/// MTAIN_TIM and PFIC_TIME. The value is the exact text, so correcting a spelling changes what is
/// sent, not just how it reads. UTC_M11 and UTC_M02 follow a different naming pattern from the city
/// names. GMT, GREENWICH and UTC are three separate values.
/// </summary>
public static class DeviceServiceContrller_TIME_ZONE_TYPE
{
    /// <summary>
    /// DATELINE
    /// </summary>
    public const string DATELINE = "DATELINE";
    /// <summary>
    /// SAMOA
    /// </summary>
    public const string SAMOA = "SAMOA";
    /// <summary>
    /// UTC_M11
    /// </summary>
    public const string UTC_M11 = "UTC_M11";
    /// <summary>
    /// HAWAII
    /// </summary>
    public const string HAWAII = "HAWAII";
    /// <summary>
    /// ALASKA
    /// </summary>
    public const string ALASKA = "ALASKA";
    /// <summary>
    /// PFIC_MEXICO
    /// </summary>
    public const string PFIC_MEXICO = "PFIC_MEXICO";
    /// <summary>
    /// PFIC_TIME
    /// </summary>
    public const string PFIC_TIME = "PFIC_TIME";
    /// <summary>
    /// ARIZONA
    /// </summary>
    public const string ARIZONA = "ARIZONA";
    /// <summary>
    /// CHIHUAHUA
    /// </summary>
    public const string CHIHUAHUA = "CHIHUAHUA";
    /// <summary>
    /// MTAIN_TIM
    /// </summary>
    public const string MTAIN_TIM = "MTAIN_TIM";
    /// <summary>
    /// MEXICO_CI
    /// </summary>
    public const string MEXICO_CI = "MEXICO_CI";
    /// <summary>
    /// SASKATCHE
    /// </summary>
    public const string SASKATCHE = "SASKATCHE";
    /// <summary>
    /// CTL_AMERI
    /// </summary>
    public const string CTL_AMERI = "CTL_AMERI";
    /// <summary>
    /// CTL_TIME
    /// </summary>
    public const string CTL_TIME = "CTL_TIME";
    /// <summary>
    /// INDIANA
    /// </summary>
    public const string INDIANA = "INDIANA";
    /// <summary>
    /// BOGOT
    /// </summary>
    public const string BOGOT = "BOGOT";
    /// <summary>
    /// ESTN_TIME
    /// </summary>
    public const string ESTN_TIME = "ESTN_TIME";
    /// <summary>
    /// CARACAS
    /// </summary>
    public const string CARACAS = "CARACAS";
    /// <summary>
    /// PARAGUAY
    /// </summary>
    public const string PARAGUAY = "PARAGUAY";
    /// <summary>
    /// CTL_BRAZIL
    /// </summary>
    public const string CTL_BRAZIL = "CTL_BRAZIL";
    /// <summary>
    /// SANTIAGO
    /// </summary>
    public const string SANTIAGO = "SANTIAGO";
    /// <summary>
    /// LA_PAZ
    /// </summary>
    public const string LA_PAZ = "LA_PAZ";
    /// <summary>
    /// ATLN_TIME
    /// </summary>
    public const string ATLN_TIME = "ATLN_TIME";
    /// <summary>
    /// NEWFOUND
    /// </summary>
    public const string NEWFOUND = "NEWFOUND";
    /// <summary>
    /// SA_EAST
    /// </summary>
    public const string SA_EAST = "SA_EAST";
    /// <summary>
    /// GREENLAND
    /// </summary>
    public const string GREENLAND = "GREENLAND";
    /// <summary>
    /// BUENOS_AI
    /// </summary>
    public const string BUENOS_AI = "BUENOS_AI";
    /// <summary>
    /// BRASILIA
    /// </summary>
    public const string BRASILIA = "BRASILIA";
    /// <summary>
    /// MONTEVIDEO
    /// </summary>
    public const string MONTEVIDEO = "MONTEVIDEO";
    /// <summary>
    /// UTC_M02
    /// </summary>
    public const string UTC_M02 = "UTC_M02";
    /// <summary>
    /// MID_ATLAN
    /// </summary>
    public const string MID_ATLAN = "MID_ATLAN";
    /// <summary>
    /// AZORES
    /// </summary>
    public const string AZORES = "AZORES";
    /// <summary>
    /// CAPE_VERD
    /// </summary>
    public const string CAPE_VERD = "CAPE_VERD";
    /// <summary>
    /// CASABLANC
    /// </summary>
    public const string CASABLANC = "CASABLANC";
    /// <summary>
    /// GMT
    /// </summary>
    public const string GMT = "GMT";
    /// <summary>
    /// GREENWICH
    /// </summary>
    public const string GREENWICH = "GREENWICH";
    /// <summary>
    /// UTC
    /// </summary>
    public const string UTC = "UTC";
    /// <summary>
    /// AMSTERDAM
    /// </summary>
    public const string AMSTERDAM = "AMSTERDAM";
    /// <summary>
    /// SARAJEVO
    /// </summary>
    public const string SARAJEVO = "SARAJEVO";
    /// <summary>
    /// BRUSSELS
    /// </summary>
    public const string BRUSSELS = "BRUSSELS";
    /// <summary>
    /// BELGRADE
    /// </summary>
    public const string BELGRADE = "BELGRADE";
    /// <summary>
    /// WST_C_AFR
    /// </summary>
    public const string WST_C_AFR = "WST_C_AFR";
    /// <summary>
    /// ATHENS
    /// </summary>
    public const string ATHENS = "ATHENS";
    /// <summary>
    /// AMMAN
    /// </summary>
    public const string AMMAN = "AMMAN";
    /// <summary>
    /// WINDHOEK
    /// </summary>
    public const string WINDHOEK = "WINDHOEK";
}
/// <summary>
/// A6 and HAGAKI also exist, with the same text, in the media size list. Because every value in
/// this file is a plain string, a value taken from either class is the same string and compares
/// equal. The compiler does not tie a request field to one class.
/// </summary>
public static class DeviceServiceController_A6_HAGAKI_TYPE
{
    /// <summary>
    /// A6
    /// </summary>
    public const string A6 = "A6";
    /// <summary>
    /// HAGAKI
    /// </summary>
    public const string HAGAKI = "HAGAKI";
}
/// <summary>
/// IFAX and DIRECT_SMTP are separate values from FAX and EMAIL.
/// </summary>
public static class DeviceServiceController_ADDRESS_TYPE
{
    /// <summary>
    /// SMB
    /// </summary>
    public const string SMB = "SMB";
    /// <summary>
    /// FTP
    /// </summary>
    public const string FTP = "FTP";
    /// <summary>
    /// EMAIL
    /// </summary>
    public const string EMAIL = "EMAIL";
    /// <summary>
    /// FAX
    /// </summary>
    public const string FAX = "FAX";
    /// <summary>
    /// IFAX
    /// </summary>
    public const string IFAX = "IFAX";
    /// <summary>
    /// DIRECT_SMTP
    /// </summary>
    public const string DIRECT_SMTP = "DIRECT_SMTP";

}
/// <summary>
/// AUTO and MANUAL here are the same strings as in the none/auto/manual list and the fax
/// transmission list. Comparisons on the text alone cannot tell which list a value came from.
/// </summary>
public static class DeviceServiceController_AUTO_MANUAL_TYPE
{
    /// <summary>
    /// AUTO
    /// </summary>
    public const string AUTO = "AUTO";
    /// <summary>
    /// MANUAL
    /// </summary>
    public const string MANUAL = "MANUAL";
}
/// <summary>
/// This list has two values only.
/// </summary>
public static class DeviceServiceController_AUTO_PAPER_SELECT_TYPE
{
    /// <summary>
    /// SUITED_SIZE
    /// </summary>
    public const string SUITED_SIZE = "SUITED_SIZE";
    /// <summary>
    /// SAME_AS_ORIGINAL
    /// </summary>
    public const string SAME_AS_ORIGINAL = "SAME_AS_ORIGINAL";
}
/// <summary>
/// The OFF value here is the same text as in the on/off and file separation lists.
/// </summary>
public static class DeviceServiceController_BLACK_LINE_REDUCTION_TYPE
{
    /// <summary>
    /// OFF
    /// </summary>
    public const string OFF = "OFF";
    /// <summary>
    /// LIGHT
    /// </summary>
    public const string LIGHT = "LIGHT";
    /// <summary>
    /// HARD
    /// </summary>
    public const string HARD = "HARD";
}
/// <summary>
/// Cassette numbering runs from CASSETTE_1 to CASSETTE_7. MP_TRAY and the two feeders are separate
/// values outside that numbering.
/// </summary>
public static class DeviceServiceController_CASSETTE_TYPE
{
    /// <summary>
    /// MP_TRAY
    /// </summary>
    public const string MP_TRAY = "MP_TRAY";
    /// <summary>
    /// CASSETTE_1
    /// </summary>
    public const string CASSETTE_1 = "CASSETTE_1";
    /// <summary>
    /// CASSETTE_2
    /// </summary>
    public const string CASSETTE_2 = "CASSETTE_2";
    /// <summary>
    /// CASSETTE_3
    /// </summary>
    public const string CASSETTE_3 = "CASSETTE_3";
    /// <summary>
    /// CASSETTE_4
    /// </summary>
    public const string CASSETTE_4 = "CASSETTE_4";
    /// <summary>
    /// CASSETTE_5
    /// </summary>
    public const string CASSETTE_5 = "CASSETTE_5";
    /// <summary>
    /// CASSETTE_6
    /// </summary>
    public const string CASSETTE_6 = "CASSETTE_6";
    /// <summary>
    /// CASSETTE_7
    /// </summary>
    public const string CASSETTE_7 = "CASSETTE_7";
    /// <summary>
    /// ENVELOPE_FEEDER
    /// </summary>
    public const string ENVELOPE_FEEDER = "ENVELOPE_FEEDER";
    /// <summary>
    /// BULK_FEEDER
    /// </summary>
    public const string BULK_FEEDER = "BULK_FEEDER";
}
/// <summary>
/// The AUTO_COLOR forms are distinct single values, not AUTO_COLOR combined with another mode.
/// MIXED is one more single value.
/// </summary>
public static class DeviceServiceController_COLOR_MODE_TYPE
{
    /// <summary>
    /// BLACK_AND_WHITE
    /// </summary>
    public const string BLACK_AND_WHITE = "BLACK_AND_WHITE";
    /// <summary>
    /// GRAYSCALE
    /// </summary>
    public const string GRAYSCALE = "GRAYSCALE";
    /// <summary>
    /// FULL_COLOR
    /// </summary>
    public const string FULL_COLOR = "FULL_COLOR";
    /// <summary>
    /// ONE_WAY_COLOR
    /// </summary>
    public const string ONE_WAY_COLOR = "ONE_WAY_COLOR";
    /// <summary>
    /// TWO_WAY_COLOR
    /// </summary>
    public const string TWO_WAY_COLOR = "TWO_WAY_COLOR";
    /// <summary>
    /// AUTO_COLOR
    /// </summary>
    public const string AUTO_COLOR = "AUTO_COLOR";
    /// <summary>
    /// AUTO_COLOR_GRAYSCALE
    /// </summary>
    public const string AUTO_COLOR_GRAYSCALE = "AUTO_COLOR_GRAYSCALE";
    /// <summary>
    /// AUTO_COLOR_BLACK_AND_WHITE
    /// </summary>
    public const string AUTO_COLOR_BLACK_AND_WHITE = "AUTO_COLOR_BLACK_AND_WHITE";
    /// <summary>
    /// MIXED
    /// </summary>
    public const string MIXED = "MIXED";
}
/// <summary>
/// The forms with and without HOUR_MINUTE are separate values. There is no part-by-part choice of
/// date order and time.
/// </summary>
public static class DeviceServiceController_DATE_TIME_INPUT_TYPE
{
    /// <summary>
    /// MONTH_DAY_YEAR
    /// </summary>
    public const string MONTH_DAY_YEAR = "MONTH_DAY_YEAR";
    /// <summary>
    /// YEAR_MONTH_DAY
    /// </summary>
    public const string YEAR_MONTH_DAY = "YEAR_MONTH_DAY";
    /// <summary>
    /// DAY_MONTH_YEAR
    /// </summary>
    public const string DAY_MONTH_YEAR = "DAY_MONTH_YEAR";
    /// <summary>
    /// MONTH_DAY_YEAR_AND_HOUR_MINUTE
    /// </summary>
    public const string MONTH_DAY_YEAR_AND_HOUR_MINUTE = "MONTH_DAY_YEAR_AND_HOUR_MINUTE";
    /// <summary>
    /// YEAR_MONTH_DAY_AND_HOUR_MINUTE
    /// </summary>
    public const string YEAR_MONTH_DAY_AND_HOUR_MINUTE = "YEAR_MONTH_DAY_AND_HOUR_MINUTE";
    /// <summary>
    /// DAY_MONTH_YEAR_AND_HOUR_MINUTE
    /// </summary>
    public const string DAY_MONTH_YEAR_AND_HOUR_MINUTE = "DAY_MONTH_YEAR_AND_HOUR_MINUTE";
}
/// <summary>
/// NONE is a value in its own right, distinct from leaving the field null. A null field is omitted
/// by the XML serializer, while NONE is sent as text.
/// </summary>
public static class DeviceServiceController_ENCRYPTION_PDF_LEVEL_TYPE
{
    /// <summary>
    /// NONE
    /// </summary>
    public const string NONE = "NONE";
    /// <summary>
    /// ACROBAT_3_0_AFTER
    /// </summary>
    public const string ACROBAT_3_0_AFTER = "ACROBAT_3_0_AFTER";
    /// <summary>
    /// ACROBAT_5_0_AFTER
    /// </summary>
    public const string ACROBAT_5_0_AFTER = "ACROBAT_5_0_AFTER";
}
/// <summary>
/// Each value is one whole permission level sent as a single string. They are not flags, so two
/// values cannot be combined.
/// </summary>
public static class DeviceServiceController_ENCRYPT_PDF_CHANGES_ALLOWED_TYPE
{
    /// <summary>
    /// NOT_ALLOWED
    /// </summary>
    public const string NOT_ALLOWED = "NOT_ALLOWED";
    /// <summary>
    /// INSERTING_DELETING_ROTATING_PAGES_ALLOWED
    /// </summary>
    public const string INSERTING_DELETING_ROTATING_PAGES_ALLOWED = "INSERTING_DELETING_ROTATING_PAGES_ALLOWED";
    /// <summary>
    /// COMMENTING_ALLOWED
    /// </summary>
    public const string COMMENTING_ALLOWED = "COMMENTING_ALLOWED";
    /// <summary>
    /// ANY_EXCEPT_EXTRACTING_PAGES_ALLOWED
    /// </summary>
    public const string ANY_EXCEPT_EXTRACTING_PAGES_ALLOWED = "ANY_EXCEPT_EXTRACTING_PAGES_ALLOWED";
    /// <summary>
    /// PAGE_LAYOUT_EXCEPT_EXTRACTING_PAGES_ALLOWED
    /// </summary>
    public const string PAGE_LAYOUT_EXCEPT_EXTRACTING_PAGES_ALLOWED = "PAGE_LAYOUT_EXCEPT_EXTRACTING_PAGES_ALLOWED";
}
/// <summary>
/// These are three single-choice levels, not combinable flags. NOT_ALLOWED is the same text as in
/// the changes-allowed list.
/// </summary>
public static class DeviceServiceController_ENCRYPT_PDF_PRINTING_ALLOWED_TYPE
{
    /// <summary>
    /// NOT_ALLOWED
    /// </summary>
    public const string NOT_ALLOWED = "NOT_ALLOWED";
    /// <summary>
    /// LOW_RESOLUTION_ONLY_ALLOWED
    /// </summary>
    public const string LOW_RESOLUTION_ONLY_ALLOWED = "LOW_RESOLUTION_ONLY_ALLOWED";
    /// <summary>
    /// ALLOWED
    /// </summary>
    public const string ALLOWED = "ALLOWED";
}
/// <summary>
/// MANUAL here is the same text as in the auto/manual lists. Checks should compare against this
/// class's constants rather than the literal, so the intended list stays visible.
/// </summary>
public static class DeviceServiceController_FAX_DIRECT_TRANSMISSION_MODE_TYPE
{
    /// <summary>
    /// MEMORY
    /// </summary>
    public const string MEMORY = "MEMORY";
    /// <summary>
    /// DIRECT
    /// </summary>
    public const string DIRECT = "DIRECT";
    /// <summary>
    /// MANUAL
    /// </summary>
    public const string MANUAL = "MANUAL";
}
/// <summary>
/// HIGH_COMPRESSION_PDF and PDF are separate values, as are XPS and OPEN_XPS. The quality list for
/// high compression PDF is a separate class.
/// </summary>
public static class DeviceServiceController_FILE_FORMAT_TYPE
{
    /// <summary>
    /// JPEG
    /// </summary>
    public const string JPEG = "JPEG";
    /// <summary>
    /// TIFF
    /// </summary>
    public const string TIFF = "TIFF";
    /// <summary>
    /// PDF
    /// </summary>
    public const string PDF = "PDF";
    /// <summary>
    /// HIGH_COMPRESSION_PDF
    /// </summary>
    public const string HIGH_COMPRESSION_PDF = "HIGH_COMPRESSION_PDF";
    /// <summary>
    /// RGB
    /// </summary>
    public const string RGB = "RGB";
    /// <summary>
    /// XPS
    /// </summary>
    public const string XPS = "XPS";
    /// <summary>
    /// OPEN_XPS
    /// </summary>
    public const string OPEN_XPS = "OPEN_XPS";
}
/// <summary>
/// OFF here is the same text as in the on/off list. EACH_PAGE is the only other value.
/// </summary>
public static class DeviceServiceController_FILE_SEPARATION_TYPE
{
    /// <summary>
    /// OFF
    /// </summary>
    public const string OFF = "OFF";
    /// <summary>
    /// EACH_PAGE
    /// </summary>
    public const string EACH_PAGE = "EACH_PAGE";
}

/// <summary>
/// NONE is sent as text and differs from a null field. WHITE is the same text as in the font colour
/// list.
/// </summary>
public static class DeviceServiceController_FONT_BACKGROUND_TYPE
{
    /// <summary>
    /// NONE
    /// </summary>
    public const string NONE = "NONE";
    /// <summary>
    /// WHITE
    /// </summary>
    public const string WHITE = "WHITE";
    /// <summary>
    /// TRANSPARENT
    /// </summary>
    public const string TRANSPARENT = "TRANSPARENT";
}
/// <summary>
/// WHITE here is the same string as in the font background list.
/// </summary>
public static class DeviceServiceController_FONT_COLOR_TYPE
{
    /// <summary>
    /// BLACK
    /// </summary>
    public const string BLACK = "BLACK";
    /// <summary>
    /// CYAN
    /// </summary>
    public const string CYAN = "CYAN";
    /// <summary>
    /// MAGENTA
    /// </summary>
    public const string MAGENTA = "MAGENTA";
    /// <summary>
    /// YELLOW
    /// </summary>
    public const string YELLOW = "YELLOW";
    /// <summary>
    /// RED
    /// </summary>
    public const string RED = "RED";
    /// <summary>
    /// GREEN
    /// </summary>
    public const string GREEN = "GREEN";
    /// <summary>
    /// BLUE
    /// </summary>
    public const string BLUE = "BLUE";
    /// <summary>
    /// WHITE
    /// </summary>
    public const string WHITE = "WHITE";
}
/// <summary>
/// SIZE_1 to SIZE_3 are labels only. No point size is defined for them in this file.
/// </summary>
public static class DeviceServiceController_FONT_SIZE_TYPE
{
    /// <summary>
    /// SIZE_1
    /// </summary>
    public const string SIZE_1 = "SIZE_1";
    /// <summary>
    /// SIZE_2
    /// </summary>
    public const string SIZE_2 = "SIZE_2";
    /// <summary>
    /// SIZE_3
    /// </summary>
    public const string SIZE_3 = "SIZE_3";
}
/// <summary>
/// NONE is a value of its own here, not an absent field.
/// </summary>
public static class DeviceServiceController_FONT_STYLE_TYPE
{
    /// <summary>
    /// NONE
    /// </summary>
    public const string NONE = "NONE";
    /// <summary>
    /// BOLD
    /// </summary>
    public const string BOLD = "BOLD";
    /// <summary>
    /// ITALIC
    /// </summary>
    public const string ITALIC = "ITALIC";
}
/// <summary>
/// These are four single font values.
/// </summary>
public static class DeviceServiceController_FONT_TYPE
{
    /// <summary>
    /// LETTER_GOTHIC
    /// </summary>
    public const string LETTER_GOTHIC = "LETTER_GOTHIC";
    /// <summary>
    /// COURIER
    /// </summary>
    public const string COURIER = "COURIER";
    /// <summary>
    /// MINCHO
    /// </summary>
    public const string MINCHO = "MINCHO";
    /// <summary>
    /// GOTHIC
    /// </summary>
    public const string GOTHIC = "GOTHIC";
}
/// <summary>
/// These are three keyboard layout values.
/// </summary>
public static class DeviceServiceController_FULL_KEY_BOARD_SETTING_TYPE
{
    /// <summary>
    /// QWERTY
    /// </summary>
    public const string QWERTY = "QWERTY";
    /// <summary>
    /// QWERTZ
    /// </summary>
    public const string QWERTZ = "QWERTZ";
    /// <summary>
    /// AZERTY
    /// </summary>
    public const string AZERTY = "AZERTY";
}
/// <summary>
/// These are quality levels tied by name to the HIGH_COMPRESSION_PDF file format value. Nothing in
/// this class enforces that link.
/// </summary>
public static class DeviceServiceController_HIGH_COMPRESS_PDF_QUALITY_TYPE
{
    /// <summary>
    /// LOW_QUALITY
    /// </summary>
    public const string LOW_QUALITY = "LOW_QUALITY";
    /// <summary>
    /// MIDDLE_QUALITY
    /// </summary>
    public const string MIDDLE_QUALITY = "MIDDLE_QUALITY";
    /// <summary>
    /// HIGH_QUALITY
    /// </summary>
    public const string HIGH_QUALITY = "HIGH_QUALITY";
}
/// <summary>
/// Each name starts with an underscore because a C# identifier cannot begin with a digit. The
/// underscore is also part of the string value, so the text sent is "_200X200", not "200X200".
/// _FIT_600 follows the same pattern even though it starts with a letter after the underscore. Keep
/// the underscore in both the name and the value.
/// </summary>
public static class DeviceServiceController_IMAGE_RESOLUTION_TYPE
{
    /// <summary>
    /// _200X100
    /// </summary>
    public const string _200X100 = "_200X100";
    /// <summary>
    /// _200X200
    /// </summary>
    public const string _200X200 = "_200X200";
    /// <summary>
    /// _200X400
    /// </summary>
    public const string _200X400 = "_200X400";
    /// <summary>
    /// _300X300
    /// </summary>
    public const string _300X300 = "_300X300";
    /// <summary>
    /// _400X400
    /// </summary>
    public const string _400X400 = "_400X400";
    /// <summary>
    /// _600X600
    /// </summary>
    public const string _600X600 = "_600X600";
    /// <summary>
    /// _1200X1200
    /// </summary>
    public const string _1200X1200 = "_1200X1200";
    /// <summary>
    /// _FIT_600
    /// </summary>
    public const string _FIT_600 = "_FIT_600";
}

/// <summary>
/// These two values choose between inch and centimetre units.
/// </summary>
public static class DeviceServiceController_INPUT_INCH_CENTIMETER_TYPE
{
    /// <summary>
    /// INCH
    /// </summary>
    public const string INCH = "INCH";
    /// <summary>
    /// CENTIMETER
    /// </summary>
    public const string CENTIMETER = "CENTIMETER";
}
/// <summary>
/// The type fields on the job setting request classes are declared as string, not as an enum. Any
/// text compiles there, including a mistyped one, so a wrong value shows up only when the service
/// handles it. ALL stands beside the single groups as its own value.
/// </summary>
public static class DeviceServiceController_JOB_SETTING_ENTRY_TYPE
{

    /// <summary>
    /// ALL
    /// </summary>
    public const string ALL = "ALL";
    /// <summary>
    /// JOB_NAME
    /// </summary>
    public const string JOB_NAME = "JOB_NAME";
    /// <summary>
    /// SCAN
    /// </summary>
    public const string SCAN = "SCAN";
    /// <summary>
    /// PRINT
    /// </summary>
    public const string PRINT = "PRINT";
    /// <summary>
    /// FILE
    /// </summary>
    public const string FILE = "FILE";
    /// <summary>
    /// COPY
    /// </summary>
    public const string COPY = "COPY";
    /// <summary>
    /// FINISH
    /// </summary>
    public const string FINISH = "FINISH";
    /// <summary>
    /// SEND
    /// </summary>
    public const string SEND = "SEND";
    /// <summary>
    /// SEND_ENCRYPTION
    /// </summary>
    public const string SEND_ENCRYPTION = "SEND_ENCRYPTION";
}
/// <summary>
/// The names that begin with a digit (_12_X_18, _8K, _16K, _16K_R, _8_5_X_13_5, _11X_15,
/// _216_X_340) carry a leading underscore in the value too, so "_8K" is the text that goes out. The
/// _R forms are separate values from their plain forms, for example A4 and A4_R. CUSTOM_1 to
/// CUSTOM_4 use an underscore before the digit, while the media type class spells CUSTOM1 without
/// one. AUTO and CUSTOM sit in the same list as real sizes.
/// </summary>
public static class DeviceServiceController_MEDIA_SIZE_TYPE
{
    /// <summary>
    /// AUTO
    /// </summary>
    public const string AUTO = "AUTO";
    /// <summary>
    /// ENVELOPE_MONARCH
    /// </summary>
    public const string ENVELOPE_MONARCH = "ENVELOPE_MONARCH";
    /// <summary>
    /// ENVELOPE_10
    /// </summary>
    public const string ENVELOPE_10 = "ENVELOPE_10";
    /// <summary>
    /// ENVELOPE_DL
    /// </summary>
    public const string ENVELOPE_DL = "ENVELOPE_DL";
    /// <summary>
    /// ENVELOPE_C5
    /// </summary>
    public const string ENVELOPE_C5 = "ENVELOPE_C5";
    /// <summary>
    /// EXECUTIVE
    /// </summary>
    public const string EXECUTIVE = "EXECUTIVE";
    /// <summary>
    /// LETTER
    /// </summary>
    public const string LETTER = "LETTER";
    /// <summary>
    /// LETTER_R
    /// </summary>
    public const string LETTER_R = "LETTER_R";
    /// <summary>
    /// LEGAL
    /// </summary>
    public const string LEGAL = "LEGAL";
    /// <summary>
    /// A4
    /// </summary>
    public const string A4 = "A4";
    /// <summary>
    /// A4_R
    /// </summary>
    public const string A4_R = "A4_R";
    /// <summary>
    /// B5
    /// </summary>
    public const string B5 = "B5";
    /// <summary>
    /// B5_R
    /// </summary>
    public const string B5_R = "B5_R";
    /// <summary>
    /// A3
    /// </summary>
    public const string A3 = "A3";
    /// <summary>
    /// B4
    /// </summary>
    public const string B4 = "B4";
    /// <summary>
    /// LEDGER
    /// </summary>
    public const string LEDGER = "LEDGER";
    /// <summary>
    /// A5
    /// </summary>
    public const string A5 = "A5";
    /// <summary>
    /// A5_R
    /// </summary>
    public const string A5_R = "A5_R";
    /// <summary>
    /// A6
    /// </summary>
    public const string A6 = "A6";
    /// <summary>
    /// B6
    /// </summary>
    public const string B6 = "B6";
    /// <summary>
    /// ENVELOPE_9
    /// </summary>
    public const string ENVELOPE_9 = "ENVELOPE_9";
    /// <summary>
    /// ENVELOPE_6
    /// </summary>
    public const string ENVELOPE_6 = "ENVELOPE_6";
    /// <summary>
    /// B5_ISO
    /// </summary>
    public const string B5_ISO = "B5_ISO";
    /// <summary>
    /// CUSTOM
    /// </summary>
    public const string CUSTOM = "CUSTOM";
    /// <summary>
    /// ENVELOPE_C4
    /// </summary>
    public const string ENVELOPE_C4 = "ENVELOPE_C4";
    /// <summary>
    /// HAGAKI
    /// </summary>
    public const string HAGAKI = "HAGAKI";
    /// <summary>
    /// OUFUKU_HAGAKI
    /// </summary>
    public const string OUFUKU_HAGAKI = "OUFUKU_HAGAKI";
    /// <summary>
    /// OFICIO_II
    /// </summary>
    public const string OFICIO_II = "OFICIO_II";
    /// <summary>
    /// A3_WIDE
    /// </summary>
    public const string A3_WIDE = "A3_WIDE";
    /// <summary>
    /// LEDGER_WIDE
    /// </summary>
    public const string LEDGER_WIDE = "LEDGER_WIDE";
    /// <summary>
    /// _12_X_18
    /// </summary>
    public const string _12_X_18 = "_12_X_18";
    /// <summary>
    /// _8K
    /// </summary>
    public const string _8K = "_8K";
    /// <summary>
    /// _16K
    /// </summary>
    public const string _16K = "_16K";
    /// <summary>
    /// _16K_R
    /// </summary>
    public const string _16K_R = "_16K_R";
    /// <summary>
    /// _8_5_X_13_5
    /// </summary>
    public const string _8_5_X_13_5 = "_8_5_X_13_5";
    /// <summary>
    /// _11X_15
    /// </summary>
    public const string _11X_15 = "_11X_15";
    /// <summary>
    /// STATEMENT
    /// </summary>
    public const string STATEMENT = "STATEMENT";
    /// <summary>
    /// STATEMENT_R
    /// </summary>
    public const string STATEMENT_R = "STATEMENT_R";
    /// <summary>
    /// FOLIO
    /// </summary>
    public const string FOLIO = "FOLIO";
    /// <summary>
    /// YOUKEI_2
    /// </summary>
    public const string YOUKEI_2 = "YOUKEI_2";
    /// <summary>
    /// YOUKEI_4
    /// </summary>
    public const string YOUKEI_4 = "YOUKEI_4";
    /// <summary>
    /// CUSTOM_1
    /// </summary>
    public const string CUSTOM_1 = "CUSTOM_1";
    /// <summary>
    /// CUSTOM_2
    /// </summary>
    public const string CUSTOM_2 = "CUSTOM_2";
    /// <summary>
    /// CUSTOM_3
    /// </summary>
    public const string CUSTOM_3 = "CUSTOM_3";
    /// <summary>
    /// CUSTOM_4
    /// </summary>
    public const string CUSTOM_4 = "CUSTOM_4";
    /// <summary>
    /// _216_X_340
    /// </summary>
    public const string _216_X_340 = "_216_X_340";
    /// <summary>
    /// SRA3
    /// </summary>
    public const string SRA3 = "SRA3";
}
/// <summary>
/// CUSTOM1 to CUSTOM8 have no underscore before the digit, unlike CUSTOM_1 in the media size list.
/// Copying a value across between the two lists yields text that neither list defines. ALL and NONE
/// appear here next to real paper kinds. _2ND_SIDE keeps its leading underscore in the value, for
/// the same identifier reason as in the size lists.
/// </summary>
public static class DeviceServiceController_MEDIA_TYPE
{
    /// <summary>
    /// ALL
    /// </summary>
    public const string ALL = "ALL";
    /// <summary>
    /// NONE
    /// </summary>
    public const string NONE = "NONE";
    /// <summary>
    /// PLAIN
    /// </summary>
    public const string PLAIN = "PLAIN";
    /// <summary>
    /// TRANSPARENCY
    /// </summary>
    public const string TRANSPARENCY = "TRANSPARENCY";
    /// <summary>
    /// PREPRINTED
    /// </summary>
    public const string PREPRINTED = "PREPRINTED";
    /// <summary>
    /// LABELS
    /// </summary>
    public const string LABELS = "LABELS";
    /// <summary>
    /// BOND
    /// </summary>
    public const string BOND = "BOND";
    /// <summary>
    /// RECYCLE
    /// </summary>
    public const string RECYCLE = "RECYCLE";
    /// <summary>
    /// VELLUM
    /// </summary>
    public const string VELLUM = "VELLUM";
    /// <summary>
    /// ROUGH
    /// </summary>
    public const string ROUGH = "ROUGH";
    /// <summary>
    /// LETTERHEAD
    /// </summary>
    public const string LETTERHEAD = "LETTERHEAD";
    /// <summary>
    /// COLOR
    /// </summary>
    public const string COLOR = "COLOR";
    /// <summary>
    /// PREPUNCHED
    /// </summary>
    public const string PREPUNCHED = "PREPUNCHED";
    /// <summary>
    /// ENVELOPE
    /// </summary>
    public const string ENVELOPE = "ENVELOPE";
    /// <summary>
    /// CARDSTOCK
    /// </summary>
    public const string CARDSTOCK = "CARDSTOCK";
    /// <summary>
    /// COATED
    /// </summary>
    public const string COATED = "COATED";
    /// <summary>
    /// _2ND_SIDE
    /// </summary>
    public const string _2ND_SIDE = "_2ND_SIDE";
    /// <summary>
    /// THICK
    /// </summary>
    public const string THICK = "THICK";
    /// <summary>
    /// HIGH_QUALITY
    /// </summary>
    public const string HIGH_QUALITY = "HIGH_QUALITY";
    /// <summary>
    /// CUSTOM1
    /// </summary>
    public const string CUSTOM1 = "CUSTOM1";
    /// <summary>
    /// CUSTOM2
    /// </summary>
    public const string CUSTOM2 = "CUSTOM2";
    /// <summary>
    /// CUSTOM3
    /// </summary>
    public const string CUSTOM3 = "CUSTOM3";
    /// <summary>
    /// CUSTOM4
    /// </summary>
    public const string CUSTOM4 = "CUSTOM4";
    /// <summary>
    /// CUSTOM5
    /// </summary>
    public const string CUSTOM5 = "CUSTOM5";
    /// <summary>
    /// CUSTOM6
    /// </summary>
    public const string CUSTOM6 = "CUSTOM6";
    /// <summary>
    /// CUSTOM7
    /// </summary>
    public const string CUSTOM7 = "CUSTOM7";
    /// <summary>
    /// CUSTOM8
    /// </summary>
    public const string CUSTOM8 = "CUSTOM8";
    /// <summary>
    /// INDEX_TAB_DIVIDERS
    /// </summary>
    public const string INDEX_TAB_DIVIDERS = "INDEX_TAB_DIVIDERS";
}

/// <summary>
/// LIGHT is the only value defined in this list.
/// </summary>
public static class DeviceServiceController_MEDIA_WEIGHT_TYPE
{
    /// <summary>
    /// LIGHT
    /// </summary>
    public const string LIGHT = "LIGHT";
}
/// <summary>
/// This list has the same AUTO and MANUAL text as the auto/manual list, plus NONE. A value from
/// either class is the same string, so nothing distinguishes which list it came from.
/// </summary>
public static class DeviceServiceController_NONE_AUTO_MANUAL_TYPE
{
    /// <summary>
    /// NONE
    /// </summary>
    public const string NONE = "NONE";
    /// <summary>
    /// AUTO
    /// </summary>
    public const string AUTO = "AUTO";
    /// <summary>
    /// MANUAL
    /// </summary>
    public const string MANUAL = "MANUAL";
}
/// <summary>
/// OFF and ON are plain text values, not booleans. Comparisons on them are ordinal string
/// comparisons unless a caller chooses otherwise, so "on" in lower case does not equal ON.
/// </summary>
public static class DeviceServiceController_ON_OFF_TYPE
{
    /// <summary>
    /// OFF
    /// </summary>
    public const string OFF = "OFF";
    /// <summary>
    /// ON
    /// </summary>
    public const string ON = "ON";
}
