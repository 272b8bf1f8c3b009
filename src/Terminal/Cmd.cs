using Android.App;
using Java.Nio;

namespace BririVio.Terminal
{
    /// <summary>
    /// E盘烧录的I2C参数与数据分包
    /// </summary>
    public static class Cmd
    {
        static Activity activity;
        const int PacketData = 8;   //每包写入8字节

        public static void setActivity(Activity a)
        {
            activity = a;
        }

        /// <summary>E盘默认器件地址</summary>
        public static byte getAddress()
        {
            return 0xA0;
        }

        /// <summary>器件地址，如"A0".."AE"</summary>
        public static byte getAddress(string hex)
        {
            return byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>I2C速率</summary>
        public static int getSpeed()
        {
            return 100000;
        }

        /// <summary>
        /// 分包：每包为字地址（2K以内1字节，以上2字节）加8字节数据
        /// </summary>
        public static ByteBuffer[] GetBinData(byte[] bin)
        {
            int wordBytes = bin.Length > 2048 ? 2 : 1;
            int count = (bin.Length + PacketData - 1) / PacketData;
            ByteBuffer[] packets = new ByteBuffer[count];
            for (int i = 0; i < count; i++)
            {
                int start = i * PacketData;
                int length = System.Math.Min(PacketData, bin.Length - start);
                ByteBuffer buffer = ByteBuffer.Allocate(wordBytes + length);
                if (wordBytes == 2)
                    buffer.Put((sbyte)(start >> 8));
                buffer.Put((sbyte)(start & 0xFF));
                for (int j = 0; j < length; j++)
                    buffer.Put((sbyte)bin[start + j]);
                packets[i] = buffer;
            }
            return packets;
        }
    }
}
