/*
 * Numbers each error condition an SDKException carries in its ErrorCode property; values are
 * explicit and contiguous from 0 to 39, so each name maps to a fixed integer.
 */
namespace MellaTor.SDK
{
    /// <summary>
    /// Contains information about all types of errors inside SDK.NET
    /// </summary>
    public enum SDKErrorCode
    {
        /// <summary>
        /// Success is 0, the default for an unset SDKErrorCode field or property.
        /// </summary>
        Success = 0,
        LabelLoadError = 1,
        NoLabelsInTheDocument = 2,
        PrintError = 3,
        VariableIsNotCounter = 4,
        InvalidValueForVariable = 5,
        CannotGeneratePreview = 6,
        NoDesignLoaded = 7,
        InvalidValueForVariables = 8,
        ControlCenterUrlIsEmpty = 9,
        UnableToConnectToDocumentStorage = 10,
        ProductHasExpired = 11,
        InvalidStructureForVariableImport = 12,
        VariableDoesNotExist = 13,
        LabelContainsUnsupportedFeatures = 14,
        NoValidLicense = 15,
        LicenseExpired = 16,
        SDKNotInitialized = 17,
        DestinationFolderNotDefined = 18,
        NoValidEthernetAdapterFound = 19,
        SingleUserLicenseCanNotBeVerified = 20,
        CacheLocationNotSet = 21,
        ControlCenterUrlNotSet = 22,
        ControlCenterLicenseCanNotBeVerified = 23,
        DemoFormatCannotBeUsed = 24,
        SendDataToPrinterFailed = 25,
        NoDataProvidedForSendDataToPrinter = 26,
        LicenseSeatLimitExceeded = 27,
        ControlCenterReadOnly = 28,
        ControlCenterCannotBeSet = 29,
        /// <summary>
        /// PrintEngineFactory throws this when SDKFilesPath is null or empty before the SDK.NET
        /// assembly is loaded.
        /// </summary>
        PathToSDKFilesNotProvided = 30,
        InvalidValueForFields = 31,
        StoreToPrinterError = 32,
        FileAlreadyExist = 33,
        SaveToFileError = 34,
        CreateLabelVariantError = 35,
        ObjectSizeCanNotBeSet = 36,
        ContentCanNotBeSet = 37,
        RotationCanNotBeSet = 38,
        /// <summary>
        /// Values are explicit, so adding a member never shifts existing ones; a new member
        /// appended without a value would take 40.
        /// </summary>
        CannotChangeCentrallyManagedSettings = 39
    }
}
