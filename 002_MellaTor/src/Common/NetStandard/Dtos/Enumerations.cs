/*
 * Declares plain enumerations shared by the DTOs for action logs, metadata keys, database hosts,
 * workflows, previews, printer settings, variables, units and graphic formats. None of them
 * carries serialization attributes. Most rely on implicit numbering from 0, so inserting a member
 * shifts the values of the members after it.
 */
using System;

namespace MellaTor.Common.NetStandard.Dtos;

public enum ActionLogParameter
{
    Name,
    Revision,
    SourceRevision,
    Workflow,
    WorkflowStep,
    WorkflowChanged,
    DigitalSignature,
    FromWorkflowStep,
    ToWorkflowStep,
    UseParentWorkflow,
    AutomaticFromStep,
    AutomaticToStep,
    AutomaticTransitionTime,
    NotificationEmails
}

public enum DatabaseMetadataKey
{
    SpreadsheetIdentifier,
    SpreadsheetFileName,
    UserIdentifier,
    UserEmail,
}

public enum DataSetMetadataKey
{
    WorksheetName
}

public enum DatabaseHost
{
    DocumentStorage,
    GoogleDrive,
    MicrosoftOneDrive,
}

public enum DocumentActionLogType
{
    Unknown,
    Checkin,
    Checkout,
    DiscardCheckout,
    Create,
    NewVersionViaUpload,
    Upload,
    Move,
    Rename,
    Delete,
    Undelete,
    Revert,
    SetWorkflow,
    RemoveWorkflow,
    SetWorkflowStep,
    ResetWorkflowStep,
    Decommission,
    Recommission,
    Purge,
    PermissionsChange,
    ConvertToMajorRevision
}

public enum WorkflowType
{
    NoWorkflow,
    FromParent,
    Set
}

/// <summary>
/// Numbering starts at 1, so 0, the value of an unassigned field, is neither File nor Folder.
/// </summary>
public enum ItemType
{
    File = 1,
    Folder = 2
}

public enum LabelPreviewSide
{
    FrontSide,
    BackSide,
    BothSides
}

public enum PrinterSetting
{
    DevMode = 1,
}

/// <summary>
/// Every value is explicit, so members keep their numbers if the list is reordered. Binary is 12.
/// </summary>
public enum VariableType
{
    None = 0,
    CurrentTime = 1,
    CurrentDate = 2,
    Counter = 3,
    PickList = 4,
    Date = 5,
    Time = 6,
    String = 7,
    Double = 8,
    Currency = 9,
    ClientDate = 10,
    ClientTime = 11,
    Binary = 12
}

public enum MeasurementUnit
{
    Inch,
    Millimeter,
    Centimeter,
    Dot,
}

public enum GraphicFormat
{
    Jpeg,
    Png,
    Bitmap
}
