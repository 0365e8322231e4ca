/*
 * Declares callbacks that receive a BaseRecord after it is opened or saved, the combinable
 * x9StreamOptions bits (for example UpdateFields | Overwrite = 5), and the x9StreamType kinds.
 */
using System;

using x9View;

namespace File_Types
{
    public delegate void fnProcessOpenedRecord(BaseRecord rec);

    public delegate void fnProcessSavedRecord(BaseRecord rec, bool saved);

    [Flags]
    public enum x9StreamOptions
    {
        None = 0,
        UpdateFields = 0x1,
        UpdateTotals = 0x2,
        Overwrite = 0x4,
        SnapshotOnly = 0x8
    }

    public enum x9StreamType
    {
        eUndefined = 0,
        e936 = 1,
        e937 = 2,
        eCSV = 3
    }
}
