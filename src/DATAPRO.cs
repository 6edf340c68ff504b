/*
 * Builds outgoing frames and formats bytes as text. cmdAdd puts two header bytes before an
 * optional payload and hands the result to dateAdd. dateAdd wraps it as 0x55, a length byte, the
 * data and an XOR of the data. The other methods convert between byte arrays, space-separated hex
 * text and characters, or compute an additive checksum.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace NW
{
    class DATAPRO
    {
        /// <summary>
        /// Example: cmdAdd(0x01, 0x02, null) gives 55 03 01 02 03.
        /// </summary>
        public byte[] cmdAdd(byte a, byte b, byte[] c)   //数据加字头
        {
            if (c != null)
            {
                byte[] arr = new byte[c.Length + 2];
                arr[0] = a;
                arr[1] = b;
                c.CopyTo(arr, 2);
                return dateAdd(arr);
            }
            else
            {
                byte[] arr = new byte[2];
                arr[0] = a;
                arr[1] = b;
                return dateAdd(arr);
            }

        }

        /// <summary>
        /// An empty array gives 0.
        /// </summary>
        public byte Get_CheckXor(byte[] data)
        {
            byte chk = 0;
            int length = data.Length;
            for (int i = 0; i < length; i++)
            {
                chk ^= data[i];
            }
            return chk;
        }
        /// <summary>
        /// Adds Length bytes from index with byte wrap-around, then subtracts from 0xFF. For
        /// example, bytes 10 20 sum to 0x30 and give 0xCF. The range must fit inside data.
        /// </summary>
        public byte Get_CheckSum_XB(byte[] data, int index, int Length)
        {
            byte chk = 0;
            for (int i = index; i < Length + index; i++)
            {
                chk += data[i];
            }
            chk = (byte)(0xFF - chk);
            return chk;
        }

        /// <summary>
        /// The length byte counts the data plus the checksum, not 0x55 or itself. It is cast to a
        /// byte, so data longer than 254 bytes wraps it.
        /// </summary>
        public byte[] dateAdd(byte[] data)
        {
            byte[] DAT = new byte[data.Length + 3];
            DAT[0] = 0X55;
            for (int i = 0; i < data.Length; i++)
            {
                DAT[i + 2] = data[i];
            }
            // The XOR covers only the data, not the 0x55 or the length byte.
            byte b = Get_CheckXor(data);
            DAT[DAT.Length - 1] = b;
            DAT[1] = (byte)(DAT.Length- 2);
            return DAT;
        }

        /// <summary>
        /// Writes the first n bytes as two lowercase hex digits and a space each, so 0A FF becomes
        /// "0a ff "; n must not exceed arr.Length.
        /// </summary>
        public string ArrToStr(byte[] arr, int n)
        {
            string Str = "";
            for (uint i = 0; i < n; i++)
            {
                if (arr[i] < 0x10)
                {
                    Str += "0" + Convert.ToString(arr[i], 16) + " ";
                }
                else
                {
                    Str += Convert.ToString(arr[i], 16) + " ";
                }

            }
            return Str;
        }
        public string ArrToStr1(byte[] arr)
        {
            string Str = "";
            for (uint i = 0; i < arr.Length; i++)
            {
                if (arr[i] < 0x10)
                {
                    Str += "0" + Convert.ToString(arr[i], 16) + " ";
                }
                else
                {
                    Str += Convert.ToString(arr[i], 16) + " ";
                }

            }
            return Str;
        }
        /// <summary>
        /// Values above 0xFF give more than two digits. A negative n gives eight hex digits plus an
        /// extra leading 0, since it is below 0x10.
        /// </summary>
        public string ArrToStr(int n)
        {
            string Str = "";
            if (n < 0x10)
            {
                Str += "0" + Convert.ToString(n, 16) + " ";
            }
            else
            {
                Str += Convert.ToString(n, 16) + " ";
            }
            return Str;
        }
        public string ArrToStr(byte n)//16进制数据输出中加空格，方便界面 以16进制格式输出
        {
            string Str = "";
            if (n < 0x10)
            {
                Str += "0" + Convert.ToString(n, 16) + " ";
            }
            else
            {
                Str += Convert.ToString(n, 16) + " ";
            }

            return Str;
        }
        //-----------文件转换相关代码--------//
        public string HexStringToASCII(string hexstring)
        {
            // Each byte becomes the char with the same code, so "41 42" gives "AB"; the decimal
            // string round trip keeps the values.
            byte[] bt = HexStringToBinary(hexstring);
            string inputString = "";
            for (int i = 0; i < bt.Length; i++)
            {
                inputString = inputString + bt[i].ToString() + " ";
            }


            string[] ssd = inputString.Trim().Split(' ');
            char[] cTemp = new char[ssd.Length];
            for (int i = 0; i < cTemp.Length; i++)
            {
                int ss = Convert.ToInt32(ssd[i]);
                cTemp[i] = Convert.ToChar(ss);
            }
            return new string(cTemp);
        }

        public string BYTE_TO_ASCLL(byte[] data)
        {
            // Bytes above 0x7F decode as '?', and letters are upper-cased after decoding.
            return System.Text.Encoding.ASCII.GetString(data).ToUpper();
        }

        public byte[] HexStringToBinary(string hexstring) // 16进制的字符串2转成Binary
        {
            // Tokens must be split by single spaces; an empty string or a double space leaves an
            // empty token, which Convert.ToByte rejects with an exception.
            string[] tmpary = hexstring.Trim().Split(' ');
            byte[] buff = new byte[tmpary.Length];
            for (int i = 0; i < buff.Length; i++)
            {
                buff[i] = Convert.ToByte(tmpary[i], 16);
            }
            return buff;
        }

        public byte[] stringtobyte(string str)
        {
            // Encoding.Default depends on the platform, so the same text can give different bytes
            // on another system.
            return System.Text.Encoding.Default.GetBytes(str);
        }
    }
}
