namespace Met_Extract_Data
{
    using System.Security;
    unsafe class CppSQLite
    {
        /// <summary>
        /// The first byte is an offset added to every decoded byte, and decoding stops at the first
        /// zero. For example, 05 01 02 00 gives the single byte 06.
        /// </summary>
        public static int sqlite3_decode_binary(byte* _in, byte* _out)
        {

            int b = 0;

            int c;
            int _size = 0;

            b = *_in;
            _in++;


            _size = 0;
            while ((c = *_in++) != 0)
            {

                // Byte 1 escapes the next byte: 1 gives 0, 2 gives 1, and 3 gives a quote. Any
                // other value returns -1.
                if (c == 1)
                {
                    c = *_in++;
                    if (c == 1)
                    {
                        c = 0;
                    }
                    else if (c == 2)
                    {
                        c = 1;
                    }
                    else if (c == 3)
                    {
                        c = '\'';
                    }
                    else
                    {
                        return -1;
                    }
                }
                _out[_size++] = (byte)(c + b);

            }
            return _size;
        }

    }
}
