using System.Runtime.InteropServices;
using System.Text;

namespace Strings
{
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class StringTable
	{
		/// <summary>
		/// Holds the bytes in masked form. The static constructor unmasks them in place once,
		/// before any getter can read them.
		/// </summary>
		internal static byte[] EncodedStrings;
		internal static string[] CachedStrings;

		/// <summary>
		/// Decodes length bytes starting at offset as UTF-8 and caches the result at index, so each
		/// string is built only once. Offset and length must stay inside EncodedStrings and on
		/// UTF-8 character boundaries. Otherwise GetString throws or returns garbled text.
		/// </summary>
		private static string Decode(int index, int offset, int length)
		{
			string value = Encoding.UTF8.GetString(EncodedStrings, offset, length);
			CachedStrings[index] = value;
			return value;
		}

		/// <summary>
		/// Each getter owns a fixed slice, and the slices are contiguous: each offset is the
		/// previous offset plus its length. For example, 18 + 1 = 19 for GetString2. Adding or
		/// resizing a string shifts every later offset.
		/// </summary>
		public static string GetString0()
		{
			return CachedStrings[0] ?? Decode(0, 0, 18);
		}

		public static string GetString1()
		{
			return CachedStrings[1] ?? Decode(1, 18, 1);
		}

		public static string GetString2()
		{
			return CachedStrings[2] ?? Decode(2, 19, 2);
		}

		public static string GetString3()
		{
			return CachedStrings[3] ?? Decode(3, 21, 13);
		}

		public static string GetString4()
		{
			return CachedStrings[4] ?? Decode(4, 34, 53);
		}

		public static string GetString5()
		{
			return CachedStrings[5] ?? Decode(5, 87, 3);
		}

		public static string GetString6()
		{
			return CachedStrings[6] ?? Decode(6, 90, 11);
		}

		public static string GetString7()
		{
			return CachedStrings[7] ?? Decode(7, 101, 11);
		}

		public static string GetString8()
		{
			return CachedStrings[8] ?? Decode(8, 112, 11);
		}

		public static string GetString9()
		{
			return CachedStrings[9] ?? Decode(9, 123, 260);
		}

		public static string GetString10()
		{
			return CachedStrings[10] ?? Decode(10, 383, 4);
		}

		public static string GetString11()
		{
			return CachedStrings[11] ?? Decode(11, 387, 14);
		}

		public static string GetString12()
		{
			return CachedStrings[12] ?? Decode(12, 401, 60);
		}

		public static string GetString13()
		{
			return CachedStrings[13] ?? Decode(13, 461, 13);
		}

		public static string GetString14()
		{
			return CachedStrings[14] ?? Decode(14, 474, 20);
		}

		static StringTable()
		{
			// The size must equal the number of getters, which is 15. Using a higher index throws
			// IndexOutOfRangeException.
			CachedStrings = new string[15];
			EncodedStrings = new byte[] { 236, 217, 205, 204, 142, 253, 237, 255, 130, 230, 216, 213, 212, 198, 199, 209, 213, 201, 137, 138, 143, 205, 221, 207, 159, 214, 200, 197, 196, 214, 215, 193, 229, 249, 223, 236, 236, 219, 227, 226, 233, 230, 242, 175, 209, 226, 214, 196, 200, 222, 224, 237, 236, 254, 255, 233, 253, 225, 190, 194, 226, 246, 230, 225, 159, 155, 198, 185, 156, 128, 156, 136, 144, 151, 137, 132, 149, 201, 182, 128, 137, 148, 141, 139, 157, 154, 143, 156, 130, 131, 162, 148, 133, 152, 152, 128, 190, 162, 167, 167, 189, 140, 163, 161, 173, 177, 132, 164, 182, 179, 172, 182, 147, 184, 183, 183, 141, 186, 168, 169, 187, 189, 183, 130, 185, 165, 166, 172, 4, 11, 127, 76, 14, 74, 66, 78, 77, 86, 78, 85, 67, 85, 65, 65, 26, 90, 24, 90, 76, 86, 72, 84, 81, 82, 92, 17, 83, 69, 70, 90, 120, 37, 40, 91, 107, 102, 98, 126, 118, 98, 108, 109, 111, 105, 99, 37, 110, 115, 125, 57, 127, 111, 108, 113, 123, 112, 113, 101, 127, 120, 122, 53, 7, 10, 17, 73, 8, 6, 20, 77, 22, 11, 9, 18, 70, 23, 22, 10, 24, 23, 29, 20, 80, 95, 53, 27, 82, 7, 24, 24, 5, 87, 4, 7, 37, 41, 36, 44, 35, 111, 63, 57, 43, 47, 44, 97, 35, 63, 45, 54, 46, 40, 116, 121, 39, 48, 41, 125, 49, 50, 62, 113, 53, 56, 58, 33, 203, 200, 220, 137, 219, 220, 140, 204, 214, 131, 211, 212, 214, 215, 203, 215, 206, 251, 209, 206, 219, 204, 211, 219, 198, 157, 211, 222, 219, 153, 185, 191, 135, 129, 205, 251, 252, 224, 254, 173, 198, 230, 244, 224, 239, 235, 247, 191, 151, 145, 181, 180, 179, 178, 177, 176, 191, 190, 189, 188, 187, 186, 185, 184, 199, 198, 197, 196, 195, 194, 193, 192, 207, 206, 205, 204, 203, 202, 201, 200, 215, 214, 213, 212, 211, 242, 246, 134, 194, 142, 253, 251, 219, 218, 217, 216, 231, 230, 229, 228, 227, 226, 225, 224, 239, 238, 237, 236, 235, 234, 233, 232, 247, 246, 245, 244, 243, 242, 241, 240, 255, 254, 253, 252, 251, 250, 249, 216, 32, 38, 34, 106, 92, 70, 88, 68, 65, 66, 76, 1, 99, 85, 86, 74, 72, 108, 93, 91, 106, 80, 83, 86, 87, 65, 30, 102, 83, 101, 117, 103, 79, 115, 124, 123, 111, 108, 120, 98, 112, 45, 83, 117, 103, 117, 112, 112, 106, 53, 72, 107, 113, 111, 121, 111, 102, 122, 117, 98, 56, 68, 96, 116, 24, 31, 29, 25, 60, 10, 31, 2, 23, 17, 3, 4, 21, 36, 22, 12, 14, 18, 27, 24, 18, 58, 14, 15, 29, 1, 51, 3, 31, 3, 29, 22, 43, 39, 13, 59, 60, 32, 62, 0, 39, 48, 51, 32, 33, 34 };
			for (int i = 0; i < EncodedStrings.Length; i++)
			{
				// Byte i is XORed with both i and 170. Because XOR is its own inverse, the same
				// formula produces the stored bytes for new text. Since the mask depends on
				// position, moving bytes breaks decoding. The cast keeps only the low 8 bits once
				// i exceeds 255.
				EncodedStrings[i] = (byte)(EncodedStrings[i] ^ i ^ 170);
			}
		}
	}
}
