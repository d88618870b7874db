/*
 * Holds a pair of signed 64-bit coordinates, which the constructor sets together.
 */
using System;

public struct POINT
{
    public Int64 x;
    public Int64 y;

    public POINT(Int64 X, Int64 Y)
    {
        x = X;
        y = Y;
    }
};
