/*
 * Lists data type codes with fixed integer values from 0 to 9. Value 0, TypeNotDefined, means no
 * type is set, so any integer cast to or from this enum keeps its meaning only while the numbers
 * stay as written.
 */
namespace SafePLC.Core.Configuration
{
	internal enum DataType
	{
		TypeNotDefined = 0,
		TypeShort16Bit = 1,
		TypeBool = 2,
		TypeByteBitLength3 = 3,
		TypeLong32Bit = 4,
		TypeByte8Bit = 5,
		TypeChar = 6,
		Type7 = 7,
		TypeBitChoice = 8,
		TypeeByteBinar = 9
	}
}
