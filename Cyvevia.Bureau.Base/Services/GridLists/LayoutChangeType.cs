/*
 * Flag bits of grid layout changes; values combine with bitwise OR.
 */
using System;

namespace Cyvevia.Bureau.Base.Services.GridLists
{
    [Flags]
    public enum LayoutChangeType
    {
        None = 0,
        ColumnsLayout = 1,
        SortingLayout = 2,
        GroupingLayout = 4
    }
}
