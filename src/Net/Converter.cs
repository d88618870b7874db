/*
 * Converts integer and floating-point values between host byte order and a fixed big- or
 * little-endian order. Each public GetBigEndian or GetLittleEndian overload checks
 * BitConverter.IsLittleEndian. It then either returns the value unchanged or passes it to the
 * matching private swapByteOrder overload. On a little-endian host the big-endian calls swap and
 * the little-endian calls return their input, and the reverse holds on a big-endian host. The
 * class keeps no state, and applying the same conversion twice gives back the original value.
 */
using System;
namespace Net
{
	/// <summary>
	/// 转换工具
	/// </summary>
	public class Converter
	{
		/// <summary>      
		/// Returns the given 32-bit integer value as an big-endian 32-bit integer.
		/// </summary>   
		/// <param name="value">The value that is being converted to big-endian.</param>      
		/// <returns>An integer with big-endian byte order.</returns>        
		public static int GetBigEndian(int value)
		{
			// On a little-endian host the bytes are reversed, so 0x12345678 comes back as
			// 0x78563412; on a big-endian host the value is already in the wanted order.
			if (BitConverter.IsLittleEndian)   
				return swapByteOrder(value);
			else
				return value;
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Returns the given 16-bit unsigned integer value as an big-endian 16-bit unsigned  integer.
		/// </summary>   
		/// <param name="value">The value that is being converted to big-endian.</param>      
		/// <returns>An unsigned short integer with big-endian byte order.</returns>        
		public static UInt16 GetBigEndian(UInt16 value)
		{
			// The same test applies to 16-bit values: on a little-endian host 0x1234 comes back as
			// 0x3412.
			if (BitConverter.IsLittleEndian)   
				return swapByteOrder(value);
			else
				return value;
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Returns the given 32-bit unsigned integer value as an big-endian 32-bit unsigned integer.
		/// </summary>   
		/// <param name="value">The value that is being converted to big-endian.</param>      
		/// <returns>An unsigned integer with big-endian byte order.</returns>        
		public static UInt32 GetBigEndian(UInt32 value)
		{
			if (BitConverter.IsLittleEndian)   
				return swapByteOrder(value);
			else
				return value;
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Returns the given 64-bit long integer value as an big-endian 64-bit long integer.
		/// </summary>   
		/// <param name="value">The value that is being converted to big-endian.</param>      
		/// <returns>A long integer with big-endian byte order.</returns>        
		public static Int64 GetBigEndian(Int64 value)
		{
			// Overload resolution picks the Int64 swap, which reverses all eight bytes.
			if (BitConverter.IsLittleEndian)   
				return swapByteOrder(value);
			else
				return value;
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Returns the given double value as an big-endian double.
		/// </summary>   
		/// <param name="value">The value that is being converted to big-endian.</param>      
		/// <returns>A double with big-endian byte order.</returns>        
		public static Double GetBigEndian(Double value)
		{
			// The double is swapped by reversing its eight bytes in an array, because shift
			// operators do not apply to floating-point types.
			if (BitConverter.IsLittleEndian)   
				return swapByteOrder(value);
			else
				return value;
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Returns the given float value as an big-endian float.
		/// </summary>   
		/// <param name="value">The value that is being converted to big-endian.</param>      
		/// <returns>A float with big-endian byte order.</returns>        
		public static float GetBigEndian(float value)
		{
			// There is no float overload of swapByteOrder, so the four bytes are read as an int,
			// swapped with the int overload and read back as a float; the result holds the
			// reversed bytes, and its numeric value only has meaning once it is written out as
			// bytes.
			if (BitConverter.IsLittleEndian)   
				return BitConverter.ToSingle(BitConverter.GetBytes(swapByteOrder(BitConverter.ToInt32(BitConverter.GetBytes(value), 0))), 0);
			else
				return value;
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Returns the given 32-bit integer value as a little-endian 32-bit integer.
		/// </summary>   
		/// <param name="value">The value that is being converted to little-endian.</param>      
		/// <returns>An integer with little-endian byte order.</returns>        
		public static int GetLittleEndian(int value)
		{
			// This mirrors GetBigEndian: a little-endian host already holds the wanted order, so
			// only a big-endian host swaps.
			if (BitConverter.IsLittleEndian)   
				return value;
			else
				return swapByteOrder(value);
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Returns the given 32-bit unsigned integer value as a little-endian 32-bit unsigned integer.
		/// </summary>   
		/// <param name="value">The value that is being converted to little-endian.</param>      
		/// <returns>An unsigned integer with little-endian byte order.</returns>        
		public static uint GetLittleEndian(uint value)
		{
			if (BitConverter.IsLittleEndian)   
				return value;
			else
				return swapByteOrder(value);
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Returns the given 16-bit unsigned integer value as a little-endian 16-bit unsigned  integer.
		/// </summary>   
		/// <param name="value">The value that is being converted to little-endian.</param>      
		/// <returns>An unsigned short integer with little-endian byte order.</returns>        
		public static UInt16 GetLittleEndian(UInt16 value)
		{
			if (BitConverter.IsLittleEndian)   
				return value;
			else
				return swapByteOrder(value);
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Returns the given double value as a little-endian double.
		/// </summary>   
		/// <param name="value">The value that is being converted to little-endian.</param>      
		/// <returns>A double with little-endian byte order.</returns>        
		public static Double GetLittleEndian(Double value)
		{
			// Reversing a double's eight bytes twice restores it, so this call and
			// GetBigEndian(Double) undo each other.
			if (BitConverter.IsLittleEndian)   
				return value;
			else
				return swapByteOrder(value);
		}
// -----------------------------------------------------------------------------
		/// <summary>      
		/// Swaps the byte order of the given 32 bit integer (if necesary)      
		/// </summary>   
		/// <param name="value">The value of which we want to change the byte order.</param>
		/// <returns>The byte order altered value (changed endianness)</returns>
		private static int swapByteOrder(int value)
		{
			// Each term moves one byte to its mirrored place and masks it, which drops the sign
			// bits that an arithmetic right shift of a negative int pulls in. For example,
			// 0x80000001 becomes 0x01000080. Because 0xFF000000 is a uint literal, the expression
			// is computed as long and then cast back to int.
			int intRet = (int) ((value >> 24) & 0xFF | (value >> 8) & 0xFF00  | (value << 8) & 0xFF0000  | (value << 24) & 0xFF000000);   
			return intRet;
		}

		/// <summary>      
		/// Swaps the byte order of the given 64 bit integer (if necesary)      
		/// </summary>   
		/// <param name="value">The value of which we want to change the byte  order.</param>
		/// <returns>The byte order altered value (changed endianness)</returns>
		private static Int64 swapByteOrder(Int64 value)
		{       
			UInt64 uintValue, swappedValue;   
			// Working on an unsigned copy makes the right shifts logical, so zeros fill the top
			// bits. Each of the eight masks then keeps exactly one byte at its mirrored place, so
			// 0x0102030405060708 becomes 0x0807060504030201.
			uintValue = (ulong)value;   
			swappedValue = 
			((0x00000000000000FFUL) & (uintValue >> 56) 
			| (0x000000000000FF00UL) & (uintValue >> 40) 
			| (0x0000000000FF0000UL) & (uintValue >> 24) 
			| (0x00000000FF000000UL) & (uintValue >> 8) 
			| (0x000000FF00000000UL) & (uintValue << 8) 
			| (0x0000FF0000000000UL) & (uintValue << 24) 
			| (0x00FF000000000000UL) & (uintValue << 40) 
			| (0xFF00000000000000UL) & (uintValue << 56));   
			// The cast keeps the bit pattern, so a result whose top byte is 0x80 or more reads as
			// negative.
			return (Int64)swappedValue;
		}

		/// <summary>      
		/// Swaps the byte order of the given 16 bit integer (if necesary)      
		/// </summary>   
		/// <param name="value">The value of which we want to change the byte order.</param>
		/// <returns>The byte order altered value (changed endianness)</returns>
		private static UInt16 swapByteOrder(UInt16 value)
		{
			// The value is widened to int for the shifts, so the left shift can push bits past bit
			// 15; the 0xFF00 mask and the UInt16 cast keep only the two swapped bytes, turning
			// 0xABCD into 0xCDAB.
			UInt16 uintRet = (UInt16) ((value >> 8) & 0xFF | (value << 8) & 0xFF00);
			return uintRet;
		}

		/// <summary>      
		/// Swaps the byte order of the given 32 bit unsigned integer (if necesary)      
		/// </summary>   
		/// <param name="value">The value of which we want to change the byte order.</param>
		/// <returns>The byte order altered value (changed endianness)</returns>
		private static UInt32 swapByteOrder(UInt32 value)
		{
			// Each shifted copy is masked to one byte so the four copies do not overlap:
			// 0xAABBCCDD becomes 0xDDCCBBAA.
			UInt32 uintRet = (UInt32) ((value >> 24) & 0xFF | (value >> 8) & 0xFF00  | (value << 8) & 0xFF0000  | (value << 24) & 0xFF000000);
			return uintRet;
		}

		/// <summary>      
		/// Swaps the byte order of the given double (if necesary)      
		/// </summary>   
		/// <param name="value">The value of which we want to change the byte order.</param>
		/// <returns>The byte order altered value (changed endianness)</returns>
		private static Double swapByteOrder(Double value)
		{       
			// GetBytes gives the eight bytes in host order; reversing them and reading them back
			// yields the other byte order without treating the value as a number.
			Byte[] b = System.BitConverter.GetBytes(value);   
			Array.Reverse(b, 0, b.Length);   
			return BitConverter.ToDouble(b, 0);
		}
	}	 //end class
}
