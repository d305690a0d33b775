/*
 * Decrypts enc in place and returns the same array. Each byte is XORed with a key built from
 * buf[0..2], the length, the previous ciphertext byte and a linear congruential keystream.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Windows.Forms;

namespace TpvEdit
{
    static class Utils
    {
        public static byte[] Decrypt(byte[] buf,byte[] enc)
        {
          int l=enc.Length;
          byte p1=buf[1];
          byte p2=(byte)((l+ 11) ^ (p1+7)); 
          uint idx = (buf[0]+((uint)(buf[2])<<8))+((uint)(p2)<<3);
          ushort r=0 ;
          for(int i=0;i<l;i+=1)
           {
            if ((i&1)==0)
             {
               // One step supplies 16 bits, used low byte first and then high byte, so the
               // generator advances only on even indices.
               idx=unchecked(214013*idx+2531011);
               r=(ushort)(idx>>16);
             }
               byte t2 = (byte)r;
               r >>=8;

               byte t=enc[i];
               enc[i]=(byte)(t ^ p1 ^ (p2+3) ^ t2);
               p2=t;
           }
            return enc;
          
        }
    }
}
