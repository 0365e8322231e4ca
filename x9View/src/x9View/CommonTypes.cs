/*
 * Shared enums for byte order, code page, check side, justification, error level, search
 * operations, logging and internal memory, access and file-creation settings. Several public enums
 * give 0 a None or Undefined member, so a default value means "not set".
 */
using System;

namespace x9View
{
    public enum ByteOrder
    {
        Undefined = 0,
        Little = 1,
        Big = 2
    }

    public enum CodePage
    {
        Undefined = 0,
        ASCII = 1,
        EBCDIC = 2
    }

    public enum CheckSide
    {
        None = 0,
        Front = 1,
        Back = 2
    }

    public enum JustifyType
    {
        None = 0,
        RightJustifyZeroFilled = 1,
        LeftJustifyBlankFilled = 2,
        RightJustifyBlankFilled = 3
    }

    /// <summary>
    /// Error is 0, so an ErrorLevel that was never assigned reads as Error, not Ignore.
    /// </summary>
    public enum ErrorLevel
    {
        Error = 0,
        Warning = 1,
        Ignore = 2
    }

    public enum JustificationFieldType
    {
        None = 0,
        DepositAccountNumber = 1,
        ItemSequenceNumber = 2
    }

    public enum FRB_Weight
    {
        none = 0,
        rej = 1,
        thr = 2
    }

    public enum FindOp
    {
        Find = 0,
        FindNext = 1,
        FindPrevious = 2,
        Replace = 3,
        ReplaceAll = 4
    }

    internal enum LogType
    {
        Null = 0,
        Debug = 1,
        File = 2
    }

    /// <summary>
    /// No member is 0, so default(Protection) matches no name. The access kinds each take one bit
    /// of the low byte, and Guard, NoCache and WriteCombine sit above it.
    /// </summary>
    [Flags]
    internal enum Protection : uint
    {
        NoAccess = 0x0001,
        ReadOnly = 0x0002,
        ReadWrite = 0x0004,
        WriteCopy = 0x0008,
        Execute = 0x0010,
        ExecuteRead = 0x0020,
        ExecuteReadWrite = 0x0040,
        ExecuteWriteCopy = 0x0080,
        Guard = 0x00000100,
        NoCache = 0x00000200,
        WriteCombine = 0x00000400
    }

    /// <summary>
    /// The underlying type is uint because Read is 0x80000000 (2147483648), which is larger than
    /// int.MaxValue.
    /// </summary>
    [Flags]
    internal enum AccessRights : uint
    {
        Read = 0x80000000,
        Write = 0x40000000,
        Execute = 0x20000000,
        All = 0x10000000
    }

    [Flags]
    internal enum MapAccess
    {
        Copy    = 0x00000001,
        Write   = 0x00000002,
        Read    = 0x00000004,
        /// <summary>
        /// All is a mask, not a single bit: it contains Copy, Write and Read, while Execute (0x20)
        /// lies outside it.
        /// </summary>
        All     = 0x000f001f,
        Execute = 0x00000020
    }

    internal enum LicenseAvailability
    {
        Available = 0,
        AvailableWithWarning = 1,
        NotAvailable = 2
    }

    [Flags]
    internal enum FileAttribute : uint
    {
        Normal = 0x80
    }

    /// <summary>
    /// Although marked Flags, these values are sequential, so use them one at a time: CreateNew |
    /// CreateAlways gives 3, which equals OpenExisting.
    /// </summary>
    [Flags]
    internal enum CreationDisposition : uint
    {
        CreateNew = 1,
        CreateAlways = 2,
        OpenExisting = 3,
        OpenAlways = 4,
        TruncateExisting = 5
    }
}
