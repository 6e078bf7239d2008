/*
 * Declares the enumerations used by the designer API DTOs, with every member marked [EnumMember]
 * for data-contract serialization. There are two kinds. [Flags] enums give each member its own
 * bit, so one value can hold several options joined with bitwise OR. Plain enums hold a single
 * choice, and most of them number their members implicitly from 0 in declaration order. Most enums
 * set an EnumMember Value equal to the member name, which keeps the wire text fixed if a member is
 * renamed. Those with a bare [EnumMember] are written under the member name itself, so a rename
 * changes the contract.
 */
using System;
using System.Runtime.Serialization;

namespace MellaTor.Common.NetStandard.Dtos.DesignerApi;

/// <summary>
/// Each option has its own bit, from 1 up to 64. FixedLength | Numeric is 3, and all seven options
/// together are 127. Test for an option with HasFlag or a bitwise AND, not with equality, because a
/// value usually carries several bits. A new option needs the next free bit, 1 &lt;&lt; 7.
/// </summary>
[Flags]
public enum ApplicationIdentifierAttributes
{
    [EnumMember]
    None = 0,

    [EnumMember]
    FixedLength = 1 << 0,

    [EnumMember]
    Numeric = 1 << 1,

    [EnumMember]
    MinMax = 1 << 2,

    [EnumMember]
    AddFNC = 1 << 3,

    [EnumMember]
    CheckDigit = 1 << 4,

    [EnumMember]
    UseLength = 1 << 5,

    [EnumMember]
    UseMultiplier = 1 << 6,
}

/// <summary>
/// The implicit numbering runs from All = 0 to Custom = 13. The EnumMember text does not depend on
/// these numbers, but anything that stores the integer does. Inserting a member in the middle
/// renumbers every member after it.
/// </summary>
public enum AllowedCharacters
{
    [EnumMember(Value = "All")]
    All,

    [EnumMember(Value = "Numeric")]
    Numeric,

    [EnumMember(Value = "Alphanumeric")]
    Alphanumeric,

    [EnumMember(Value = "Letters")]
    Letters,

    [EnumMember(Value = "DigitsAndCapitals")]
    DigitsAndCapitals,

    [EnumMember(Value = "SevenBit")]
    SevenBit,

    [EnumMember(Value = "Hexadecimal")]
    Hexadecimal,

    [EnumMember(Value = "Code39")]
    Code39,

    [EnumMember(Value = "Code128")]
    Code128,

    [EnumMember(Value = "Code128A")]
    Code128A,

    [EnumMember(Value = "Code128B")]
    Code128B,

    [EnumMember(Value = "Code128C")]
    Code128C,

    [EnumMember(Value = "Codabar")]
    Codabar,

    [EnumMember(Value = "Custom")]
    Custom
}

/// <summary>
/// All is the OR of both bits, so it equals 3. Here Above is 1 and Below is 2, the reverse of
/// HumanInterpretationPosition, where Below is 1 and Above is 2. Casting the number from one enum
/// to the other therefore does not map Above to Above.
/// </summary>
[Flags]
public enum AvailableHumanInterpretationPositions
{
    [EnumMember]
    None = 0,

    [EnumMember]
    Above = 1 << 0,

    [EnumMember]
    Below = 1 << 1,

    [EnumMember]
    All = Above | Below
}

public enum BackgroundPicturePosition
{
    [EnumMember(Value = "Center")]
    Center,

    [EnumMember(Value = "Tile")]
    Tile,

    [EnumMember(Value = "Fit")]
    Fit,

    [EnumMember(Value = "Stretch")]
    Stretch
}

public enum BestFitType
{
    [EnumMember(Value = "None")]
    None,

    [EnumMember(Value = "ScaleByFontSize")]
    ScaleByFontSize,

    [EnumMember(Value = "ScaleByFontScaling")]
    ScaleByFontScaling,

    [EnumMember(Value = "VariableHeight")]
    VariableHeight
}

/// <summary>
/// All equals 15, the OR of the four option bits. HasFlag(All) is true only when all four bits are
/// set, while HasFlag(Supported) is true for any value that includes bit 1.
/// </summary>
[Flags]
public enum CheckDigitOptions
{
    [EnumMember]
    None = 0,

    [EnumMember]
    Supported = 1 << 0,

    [EnumMember]
    Optional = 1 << 1,

    [EnumMember]
    UserGenerated = 1 << 2,

    [EnumMember]
    OptionalHumanInterpretation = 1 << 3,

    [EnumMember]
    All = Supported | Optional | UserGenerated | OptionalHumanInterpretation
}

public enum CounterType
{
    [EnumMember(Value = "None")]
    None,

    [EnumMember(Value = "Increment")]
    Increment,

    [EnumMember(Value = "Decrement")]
    Decrement
}

public enum CurrencyPattern
{
    [EnumMember(Value = "SymbolNumber")]
    SymbolNumber,

    [EnumMember(Value = "NumberSymbol")]
    NumberSymbol,

    [EnumMember(Value = "SymbolSpaceNumber")]
    SymbolSpaceNumber,

    [EnumMember(Value = "NumberSpaceSymbol")]
    NumberSpaceSymbol
}

public enum DatamatrixEncoding
{
    [EnumMember(Value = "Auto")]
    Auto,

    [EnumMember(Value = "Ascii")]
    Ascii,

    [EnumMember(Value = "C40")]
    C40,

    [EnumMember(Value = "Text")]
    Text,

    [EnumMember(Value = "Base256")]
    Base256
}

/// <summary>
/// Auto comes first at 0, then the sizes with equal dimensions, then the mixed sizes, then AutoDmre
/// at 31 and the Dmre sizes. These positions come only from the declaration order. Reordering keeps
/// the EnumMember text but changes every stored integer.
/// </summary>
public enum DatamatrixFormat
{
    [EnumMember(Value = "Auto")]
    Auto,

    [EnumMember(Value = "C10X10")]
    C10X10,

    [EnumMember(Value = "C12X12")]
    C12X12,

    [EnumMember(Value = "C14X14")]
    C14X14,

    [EnumMember(Value = "C16X16")]
    C16X16,

    [EnumMember(Value = "C18X18")]
    C18X18,

    [EnumMember(Value = "C20X20")]
    C20X20,

    [EnumMember(Value = "C22X22")]
    C22X22,

    [EnumMember(Value = "C24X24")]
    C24X24,

    [EnumMember(Value = "C26X26")]
    C26X26,

    [EnumMember(Value = "C32X32")]
    C32X32,

    [EnumMember(Value = "C36X36")]
    C36X36,

    [EnumMember(Value = "C40X40")]
    C40X40,

    [EnumMember(Value = "C44X44")]
    C44X44,

    [EnumMember(Value = "C48X48")]
    C48X48,

    [EnumMember(Value = "C52X52")]
    C52X52,

    [EnumMember(Value = "C64X64")]
    C64X64,

    [EnumMember(Value = "C72X72")]
    C72X72,

    [EnumMember(Value = "C80X80")]
    C80X80,

    [EnumMember(Value = "C88X88")]
    C88X88,

    [EnumMember(Value = "C96X96")]
    C96X96,

    [EnumMember(Value = "C104X104")]
    C104X104,

    [EnumMember(Value = "C120X120")]
    C120X120,

    [EnumMember(Value = "C132X132")]
    C132X132,

    [EnumMember(Value = "C144X144")]
    C144X144,

    [EnumMember(Value = "C8X18")]
    C8X18,

    [EnumMember(Value = "C8X32")]
    C8X32,

    [EnumMember(Value = "C12X26")]
    C12X26,

    [EnumMember(Value = "C12X36")]
    C12X36,

    [EnumMember(Value = "C16X36")]
    C16X36,

    [EnumMember(Value = "C16X48")]
    C16X48,

    [EnumMember(Value = "AutoDmre")]
    AutoDmre,

    [EnumMember(Value = "Dmre8X48")]
    Dmre8X48,

    [EnumMember(Value = "Dmre8X64")]
    Dmre8X64,

    [EnumMember(Value = "Dmre12X64")]
    Dmre12X64,

    [EnumMember(Value = "Dmre24X32")]
    Dmre24X32,

    [EnumMember(Value = "Dmre26X32")]
    Dmre26X32,

    [EnumMember(Value = "Dmre24X36")]
    Dmre24X36,

    [EnumMember(Value = "Dmre16X64")]
    Dmre16X64,

    [EnumMember(Value = "Dmre26X40")]
    Dmre26X40,

    [EnumMember(Value = "Dmre24X48")]
    Dmre24X48,

    [EnumMember(Value = "Dmre26X48")]
    Dmre26X48,

    [EnumMember(Value = "Dmre24X64")]
    Dmre24X64,

    [EnumMember(Value = "Dmre26X64")]
    Dmre26X64
}

/// <summary>
/// Bare EnumMember attributes write these values under their member names, so renaming a member
/// changes the serialized text. The implicit numbers run from Seconds = 0 to TimeOfDay = 8.
/// </summary>
public enum DateRolloverType
{
    [EnumMember]
    Seconds,

    [EnumMember]
    Date,

    [EnumMember]
    Hour,

    [EnumMember]
    Minute,

    [EnumMember]
    Day,

    [EnumMember]
    Month,

    [EnumMember]
    Year,

    [EnumMember]
    WeekDay,

    [EnumMember]
    TimeOfDay
}

/// <summary>
/// Unknown is 0, so it is what a newly created DTO field holds until one of the three usage choices
/// is assigned.
/// </summary>
public enum DeviceObjectsUsageType
{
    [EnumMember]
    Unknown,

    [EnumMember]
    DoNotUseDeviceObject,

    [EnumMember]
    AlwaysUseDeviceObject,

    [EnumMember]
    UseDeviceObjectIfPossible
}

public enum DitheringType
{
    [EnumMember(Value = "Default")]
    Default,

    [EnumMember(Value = "Ordered")]
    Ordered,

    [EnumMember(Value = "Threshold")]
    Threshold,

    [EnumMember(Value = "FloydSteinberg")]
    FloydSteinberg
}

public enum FillStyle
{
    [EnumMember(Value = "None")]
    None,

    [EnumMember(Value = "Solid")]
    Solid,

    [EnumMember(Value = "Color25")]
    Color25,

    [EnumMember(Value = "Color50")]
    Color50,

    [EnumMember(Value = "Color75")]
    Color75
}

/// <summary>
/// Styles combine by bit. Bold | Italic is 3, and all four styles together are 15. None, at 0,
/// means no bit is set.
/// </summary>
[Flags]
public enum FontStyles
{
    [EnumMember]
    None = 0,

    [EnumMember]
    Bold = 1 << 0,

    [EnumMember]
    Italic = 1 << 1,

    [EnumMember]
    Underline = 1 << 2,

    [EnumMember]
    Strikeout = 1 << 3
}

/// <summary>
/// Numbering starts at 1, so no member has the value 0. Yet 0 is what default(FontType) or an
/// unassigned field holds, so code reading this value can meet an unnamed 0.
/// </summary>
public enum FontType
{
    [EnumMember]
    RasterFontType = 1,

    [EnumMember]
    DeviceFontType = 2,

    [EnumMember]
    TrueTypeFontType = 3
}

/// <summary>
/// Only one choice is allowed here, not a combination. NoInterpretation is 0 and is the value of an
/// unassigned field.
/// </summary>
public enum HumanInterpretationPosition
{
    [EnumMember(Value = "NoInterpretation")]
    NoInterpretation,

    [EnumMember(Value = "Below")]
    Below,

    [EnumMember(Value = "Above")]
    Above
}

public enum LineStyle
{
    [EnumMember(Value = "None")]
    None,

    [EnumMember(Value = "Solid")]
    Solid,

    [EnumMember(Value = "Dash")]
    Dash,

    [EnumMember(Value = "Dot")]
    Dot
}

public enum MaxiCodeMode
{
    [EnumMember(Value = "Mode2Numeric")]
    Mode2Numeric,

    [EnumMember(Value = "Mode3Alphanumeric")]
    Mode3Alphanumeric,

    [EnumMember(Value = "Structured")]
    Structured,

    [EnumMember(Value = "Unstructured")]
    Unstructured
}

public enum MaxiCodePostalCodeType
{
    [EnumMember(Value = "FiveDigit")]
    FiveDigit,

    [EnumMember(Value = "NineDigit")]
    NineDigit,

    [EnumMember(Value = "FiveOrNineDigit")]
    FiveOrNineDigit,

    [EnumMember(Value = "FivePlusFourDigit")]
    FivePlusFourDigit,

    [EnumMember(Value = "SixAlphanumeric")]
    SixAlphanumeric
}

/// <summary>
/// Auto is 0, followed by groups ordered by the number after V, 1 through 4. The implicit numbers
/// reach 34 at V4X44, and adding a size inside a group shifts every later value.
/// </summary>
public enum MicroPdfVersion
{
    [EnumMember(Value = "Auto")]
    Auto,

    [EnumMember(Value = "V1X11")]
    V1X11,

    [EnumMember(Value = "V1X14")]
    V1X14,

    [EnumMember(Value = "V1X17")]
    V1X17,

    [EnumMember(Value = "V1X20")]
    V1X20,

    [EnumMember(Value = "V1X24")]
    V1X24,

    [EnumMember(Value = "V1X28")]
    V1X28,

    [EnumMember(Value = "V2X8")]
    V2X8,

    [EnumMember(Value = "V2X11")]
    V2X11,

    [EnumMember(Value = "V2X14")]
    V2X14,

    [EnumMember(Value = "V2X17")]
    V2X17,

    [EnumMember(Value = "V2X20")]
    V2X20,

    [EnumMember(Value = "V2X23")]
    V2X23,

    [EnumMember(Value = "V2X26")]
    V2X26,

    [EnumMember(Value = "V3X6")]
    V3X6,

    [EnumMember(Value = "V3X8")]
    V3X8,

    [EnumMember(Value = "V3X10")]
    V3X10,

    [EnumMember(Value = "V3X12")]
    V3X12,

    [EnumMember(Value = "V3X15")]
    V3X15,

    [EnumMember(Value = "V3X20")]
    V3X20,

    [EnumMember(Value = "V3X26")]
    V3X26,

    [EnumMember(Value = "V3X32")]
    V3X32,

    [EnumMember(Value = "V3X38")]
    V3X38,

    [EnumMember(Value = "V3X44")]
    V3X44,

    [EnumMember(Value = "V4X4")]
    V4X4,

    [EnumMember(Value = "V4X6")]
    V4X6,

    [EnumMember(Value = "V4X8")]
    V4X8,

    [EnumMember(Value = "V4X10")]
    V4X10,

    [EnumMember(Value = "V4X12")]
    V4X12,

    [EnumMember(Value = "V4X15")]
    V4X15,

    [EnumMember(Value = "V4X20")]
    V4X20,

    [EnumMember(Value = "V4X26")]
    V4X26,

    [EnumMember(Value = "V4X32")]
    V4X32,

    [EnumMember(Value = "V4X38")]
    V4X38,

    [EnumMember(Value = "V4X44")]
    V4X44
}

/// <summary>
/// Auto is 0, and M1 to M4 take the values 1 to 4, so each fixed version's integer matches the
/// digit in its name.
/// </summary>
public enum MicroQRBarcodeVersion
{
    [EnumMember(Value = "Auto")]
    Auto,

    [EnumMember(Value = "M1")]
    M1,

    [EnumMember(Value = "M2")]
    M2,

    [EnumMember(Value = "M3")]
    M3,

    [EnumMember(Value = "M4")]
    M4
}

public enum PageMediaType
{
    [EnumMember]
    Sheet,

    [EnumMember]
    Roll
}

public enum PageOrientation
{
    [EnumMember(Value = "Portrait")]
    Portrait,

    [EnumMember(Value = "Landscape")]
    Landscape
}

public enum PdfCompactionMode
{
    [EnumMember(Value = "Auto")]
    Auto,

    [EnumMember(Value = "Binary")]
    Binary,

    [EnumMember(Value = "Text")]
    Text,

    [EnumMember(Value = "Numeric")]
    Numeric
}

/// <summary>
/// Bare EnumMember attributes write these values under their member names. None is 0 and is the
/// value of an unassigned field.
/// </summary>
public enum PictureResizeMode
{
    [EnumMember]
    None,

    [EnumMember]
    Fill,

    [EnumMember]
    Uniform,

    [EnumMember]
    UniformFill,

    [EnumMember]
    Tile
}

public enum PrintRotation
{
    [EnumMember]
    Normal,

    [EnumMember]
    UpsideDown
}

public enum QRBarcodeEncoding
{
    [EnumMember(Value = "Auto")]
    Auto,

    [EnumMember(Value = "Numeric")]
    Numeric,

    [EnumMember(Value = "Alphanumeric")]
    Alphanumeric,

    [EnumMember(Value = "Kanji")]
    Kanji,

    [EnumMember(Value = "Byte")]
    Byte
}

/// <summary>
/// LevelL is 0, so an unassigned field selects LevelL. Unlike the nearby QR encoding and version
/// enums, this one has no Auto member.
/// </summary>
public enum QRBarcodeErrorCorrectionLevel
{
    [EnumMember(Value = "LevelL")]
    LevelL,

    [EnumMember(Value = "LevelM")]
    LevelM,

    [EnumMember(Value = "LevelQ")]
    LevelQ,

    [EnumMember(Value = "LevelH")]
    LevelH
}

public enum SolutionType
{
    [EnumMember]
    Solution,

    [EnumMember]
    Label
}

public enum TextAlignment
{
    [EnumMember(Value = "Left")]
    Left,

    [EnumMember(Value = "Center")]
    Center,

    [EnumMember(Value = "Right")]
    Right,

    [EnumMember(Value = "Justified")]
    Justified
}

/// <summary>
/// None is 0, so padding is off unless a field is set to Left, Right or Surround.
/// </summary>
public enum VariablePadding
{
    [EnumMember(Value = "None")]
    None,

    [EnumMember(Value = "Left")]
    Left,

    [EnumMember(Value = "Right")]
    Right,

    [EnumMember(Value = "Surround")]
    Surround
}
