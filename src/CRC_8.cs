namespace LORLANO
{
    /// <summary>
    /// CRC-8 of the serial frames: polynomial 0x07, initial value 0, no reflection and no final
    /// XOR, so a frame with its CRC appended checks to 0.
    /// </summary>
    public static class CRC_8
    {
        public static byte CRC8(byte[] buffer, int len)
        {
            byte crc=0;
            for(int i=0;i<len;i++)
            {
                crc^=buffer[i];
                for(int bit=0;bit<8;bit++)
                {
                    crc=(crc&0x80)!=0 ? (byte)((crc<<1)^0x07) : (byte)(crc<<1);
                }
            }
            return crc;
        }
    }
}
