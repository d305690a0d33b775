/// <summary>
/// Decrypts data in place and returns it, XORing each byte with key[1], the prior encrypted byte
/// plus 3 (first seeded from length), and a generated keystream byte.
/// </summary>
internal static class Cipher
{
	public static byte[] Decrypt(byte[] key, byte[] data)
	{
		byte b = key[1];
		int num = data.Length;
		byte b2 = (byte)((num + 11) ^ (b + 7));
		uint num2 = key[0] + ((uint)key[2] << 8) + ((uint)b2 << 3);
		ushort num3 = 0;
		for (int i = 0; i < num; i++)
		{
			if ((i & 1) == 0)
			{
				num2 = num2 * 214013u + 2531011u;
				num3 = (ushort)(num2 >> 16);
			}
			byte b3 = (byte)num3;
			num3 >>= 8;
			byte b4 = data[i];
			data[i] = (byte)(b4 ^ b ^ (b2 + 3) ^ b3);
			b2 = b4;
		}
		return data;
	}
}
