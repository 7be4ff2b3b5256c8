namespace QRPlatbaSK
{
    /// <summary>
    /// Constants matching the LZMA SDK specification.
    /// </summary>
    internal static class Consts
    {
        public const uint DictSize = 1 << 17; // 128KB
        public const uint MC = 16;
        public const int LC = 3; // literal context bits
        public const int LP = 0; // literal position bits
        public const int PB = 2; // POS bits
        public const int FastBytes = 32;
        public const int BitModelTotalBitCnt = 11;
        /// <summary>
        /// Probabilities are scaled to 2048 (1 &lt;&lt; 11), so every bit probability lies between
        /// 0 and 2048.
        /// </summary>
        public const int BitModelTotal = 1 << BitModelTotalBitCnt;
        public const int MoveBitCnt = 5;
        public const int PbStatesMax = 16; // 1 << PB
        /// <summary>
        /// Starting at half of BitModelTotal (1024 of 2048) gives each bit an even initial chance.
        /// </summary>
        public const ushort ProbInitValue = 1 << (BitModelTotalBitCnt - 1); // 1024
        public const int MoveReducingBits = 4;
    }
}
