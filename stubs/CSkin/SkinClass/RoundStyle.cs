// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// RoundStyle, which corners of a skinned control are rounded; the designer code ORs the corners together.
using System;

namespace CCWin.SkinClass
{
    [Flags]
    public enum RoundStyle
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        All = TopLeft | TopRight | BottomLeft | BottomRight
    }
}
